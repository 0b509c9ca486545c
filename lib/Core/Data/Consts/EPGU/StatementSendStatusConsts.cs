using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data.Consts.EPGU
{
    /// <summary>
    /// Статусы отправки заявления (EPGUSentStatement.SendStatus).
    /// </summary>
    public static class StatementSendStatusConsts
    {
        public const Int32 New = 0;
        public const Int32 Sent = 1;
        public const Int32 Error = 2;
        public const Int32 Rejected = 3;
        public const Int32 ForResend = 4;

        /// <summary>
        /// The statuses from which a record may be marked to be sent again.
        /// </summary>
        public static readonly Int32[] AllowResend = { Error, Rejected };

        public static readonly IDictionary<Int32, String> Names = new Dictionary<Int32, String>
        {
            { New, "Ожидает отправки" },
            { Sent, "Отправлено" },
            { Error, "Ошибка отправки" },
            { Rejected, "Отклонено" },
            { ForResend, "Ожидает повторной отправки" },
        };
    }
}
