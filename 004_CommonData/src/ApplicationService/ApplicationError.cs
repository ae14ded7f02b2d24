/*
 * Plain data record describing an application error: exception type, message, HResult and stack
 * lines, with a planned solving date, the version that solved it, a help flag and extra info.
 */
using MelteRio.Services;
using MelteRio.UI;
using System;
using System.Security;

namespace Common.Data.ApplicationService
{
    public class ApplicationError
    {
        public string ExceptionType { get; set; }

        public string Message { get; set; }

        public int HResult { get; set; }

        public string[] Stacks { get; set; }

        public DateTime? PlanSolvingDate { get; set; }

        public string SolvedVersion { get; set; }

        public bool HasHelp { get; set; }

        public string Info { get; set; }
    }
}
