/*
 * Plain record of one application error: exception type, message, HResult and stack lines, plus an
 * optional planned date, a version string, a help flag, info text and a help link.
 */
using System;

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

        public string HelpUrl { get; set; }
    }
}
