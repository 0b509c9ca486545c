/*
 * Plain holder of a Subject, a Thumbprint and a From–Till pair of dates; it has no base class, so
 * nothing tracks its changes.
 */
using System;
using System.Collections.Generic;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// 
    /// </summary>
    public class SignField
    {

        public DateTime From { get; set; }

        public String Subject { get; set; }

        public String Thumbprint { get; set; }

        public DateTime Till { get; set; }
    }
}
