using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.SMEV;
using Xunit;

namespace IS.GTNExpert.Tests
{
    /// <summary>
    /// Requests to the registries: each is kept as a SMEVQuestion with the registry's answer.
    /// </summary>
    [Collection("Database")]
    public class SmevTests
    {
        [Fact]
        public void TaxServiceRequestIsStoredAndAnsweredFoundNotFoundOrError()
        {
            SMEVQuestion found = new SMEVAgent().FNSRequest(true, 1, null, "910001", "7604012345", null, null);
            SMEVQuestion notFound = new SMEVAgent().FNSRequest(true, 1, null, "910001", "7604099999", null, null);
            SMEVQuestion malformed = new SMEVAgent().FNSRequest(false, 1, null, "910001", "76A", null, null);

            Assert.True(found.IsGotResult);
            Assert.Equal("Данные найдены", found.ShortResultText);
            Assert.Contains("Агростроймаш", found.ResultText);
            Assert.True(notFound.IsGotResult);
            Assert.Contains("не найдены", notFound.ShortResultText);
            Assert.False(malformed.IsGotResult);
            Assert.StartsWith("Ошибка", malformed.ShortResultText);

            using (var context = new UnitOfWork())
            {
                var dao = new SMEVQuestionDAO(context);
                Assert.Equal(notFound.Id, dao.GetLastOnType(SMEVQuestionTypeEnum.FNS, true, null, null, "910001", true, false).Id);
                Assert.Equal(malformed.Id, dao.GetLastOnType(SMEVQuestionTypeEnum.FNS, false, null, null, "910001", true, false).Id);
                dao.SetShowedById(notFound.Id);
                Assert.Equal(found.Id, dao.GetLastOnType(SMEVQuestionTypeEnum.FNS, true, null, null, "910001", true, true).Id);
            }
        }

        [Fact]
        public void DriverLicenceAndDivisionRequestsReadTheirRegistries()
        {
            SMEVQuestion deprived = new SMEVAgent().AdmViolationRequest(false, 1, null, null, "910002", new DateTime(1979, 11, 2), "76 02 654321", "Сидоров", "Павел", null, null, null, null, true);
            Assert.Equal("Данные найдены", deprived.ShortResultText);
            Assert.Contains("лишён до 2027-05-01", deprived.ResultText);

            new SMEVAgent().FNSRequest(true, 1, null, "910002", "7604012345", null, null);
            SMEVQuestion division = new SMEVAgent().FnsDivisionSendMessage(FnsDivisionRequestTypeEnum.Registration, 5, 1, 1, "910002");
            Assert.Contains("сведения о постановке", division.ShortResultText);
            Assert.Contains("Ростов", division.ResultText);
        }
    }
}
