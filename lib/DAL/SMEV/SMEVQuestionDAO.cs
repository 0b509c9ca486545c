using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Core.Data;

using IS.GTNExpert.Core.Data.Consts.SMEV;

namespace IS.GTNExpert.DAL.SMEV
{
    public class SMEVQuestionDAO : AbstractDAO<SMEVQuestion>
    {
        public SMEVQuestionDAO(UnitOfWorkBase context)
            : base(context)
        {
        }

        /// <summary>
        /// The last request of that type on the application (or the person), for a juridical or a
        /// physical person.
        /// </summary>
        public SMEVQuestion GetLastOnType(SMEVQuestionTypeEnum type, Boolean isUL, Int64? personId, Int64? inspectorId, String pguId, Boolean withResult, Boolean onlyNotShowed)
        {
            Int32 questionType = (Int32)type;
            IQueryable<SMEVQuestion> items = Set.Where(x => x.QuestionType == questionType && x.IsUL == isUL);
            if (pguId != null)
                items = items.Where(x => x.PguId == pguId);
            if (personId != null)
                items = items.Where(x => x.Person_Id == personId);
            if (onlyNotShowed)
                items = items.Where(x => !x.IsShowed);
            return items.OrderByDescending(x => x.QuestionDate).ThenByDescending(x => x.Id).FirstOrDefault();
        }

        /// <summary>
        /// Marks the answer of the request as shown to the inspector.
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
