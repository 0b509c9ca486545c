using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.SMEV
{
    public class SMEVQuestionDAO : AbstractDAO<SMEVQuestion>
    {
        public SMEVQuestionDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The latest request of a kind: for companies or persons when isUL is given, of the person
        /// and inspector when given, of the application when checkPguId; with onlyNotShowed, only
        /// one whose answer the form has not shown yet.
        /// </summary>
        public SMEVQuestion GetLastOnType(SMEVQuestionTypeEnum type, Boolean? isUL, Int64? person_Id, Int64? inspector_Id, String pguId, Boolean checkPguId, Boolean onlyNotShowed)
        {
            IQueryable<SMEVQuestion> query = Set.Where(x => x.Type == type);
            if (isUL.HasValue)
                query = query.Where(x => x.IsUL == isUL.Value);
            if (person_Id.HasValue)
                query = query.Where(x => x.Person_Id == person_Id.Value);
            if (inspector_Id.HasValue)
                query = query.Where(x => x.Inspector_Id == inspector_Id.Value);
            if (checkPguId)
                query = query.Where(x => x.PguId == pguId);
            if (onlyNotShowed)
                query = query.Where(x => !x.IsShowed);
            return query.OrderByDescending(x => x.Id).FirstOrDefault();
        }

        /// <summary>
        /// The latest request of a kind made on the application.
        /// </summary>
        public SMEVQuestion GetLastOnType(SMEVQuestionTypeEnum type, Boolean? isUL, Int64? person_Id, Int64? inspector_Id, String pguId)
        {
            return GetLastOnType(type, isUL, person_Id, inspector_Id, pguId, true, false);
        }

        /// <summary>
        /// Marks the answer of a request as shown on the form.
        /// </summary>
        public void SetShowedById(Int64 id)
        {
            SMEVQuestion question = GetById(id);
            if (question == null)
                return;
            question.IsShowed = true;
            _context.SaveChanges();
        }
    }
}
