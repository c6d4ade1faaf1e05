/*
 * Holds one project task as text properties; hours, overtime and the date are strings, so callers
 * convert numbers and dates before storing them.
 */
using System.Web;

namespace IMAGINaryWebService.Models
{
    public class Tasks
    {
        public string ProjectID { get; set; }
        public string ProjectName { get; set; }
        public string ProjectsManager { get; set; }
        public string TaskID { get; set; }
        public string Developer { get; set; }
        /// <summary>
        /// The update and parameter-based add methods write this as yyyyMMdd text.
        /// </summary>
        public string DateAdded { get; set; }
        public string WorkingStandardHours { get; set; }
        public string OverTime { get; set; }
        public string Description { get; set; }
    }
}
