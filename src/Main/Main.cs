using System;
using System.Web;

namespace Main
{
    public class Main
    {
        public static void EventLogReporting(Object LogResults, HttpContext context)
        {
            // EventLog Reporting: 
            var EventLog_reporting_path = context.Server.MapPath("~/");
            // A null LogResults throws NullReferenceException here.
            string results = LogResults.ToString().Replace("{", "{{").Replace("}", "}}") + "{0}";
            if (System.IO.Directory.Exists(EventLog_reporting_path))
            {
                // AppendAllText creates a missing file, so both branches write the same way.
                if (!System.IO.File.Exists(EventLog_reporting_path + "\\aspxzipit_eventlog.txt"))
                {
                    // Braces in the message are doubled and "{0}" is appended, so the message is written
                    // as it is, with a newline after it, and no brace throws FormatException, even where
                    // the message contains {0}.
                    System.IO.File.AppendAllText(EventLog_reporting_path + "\\aspxzipit_eventlog.txt", string.Format(results, Environment.NewLine));
                }
                else if (System.IO.File.Exists(EventLog_reporting_path + "\\aspxzipit_eventlog.txt"))
                {
                    System.IO.File.AppendAllText(EventLog_reporting_path + "\\aspxzipit_eventlog.txt", string.Format(results, Environment.NewLine));
                }
            }
        }
    }
}
