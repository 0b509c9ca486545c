using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.Core.Data;

namespace IS.GTNExpert.Core.Data.Consts.SMEV
{
    public enum SMEVQuestionTypeEnum
    {
        FNSRequest = 1,
    }
}
