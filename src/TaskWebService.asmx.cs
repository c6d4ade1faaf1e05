using IMAGINaryWebService.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;

namespace IMAGINaryWebService
{
    /// <summary>
    /// ASMX creates a new instance of this service for each request, so the task array is rebuilt
    /// from these two entries every call and changes made by one call are not seen by the next.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class TaskWebService : System.Web.Services.WebService
    {
        //list of tasks to be accessed by webmethods
        Tasks[] task = new Tasks[]
        {
            new Tasks(){ ProjectID="101",ProjectName="CMS",ProjectsManager="John",TaskID="601",Developer="Oliver",Description="Api Added",WorkingStandardHours="6",OverTime="0",DateAdded="20220812"},
            new Tasks(){ ProjectID="102",ProjectName="CBL",ProjectsManager="Moore",TaskID="602",Developer="Daniel",Description="UI updated",WorkingStandardHours="7",OverTime="4",DateAdded="20220804"}
            
        };
        /// <summary>
        /// Throws ArgumentOutOfRangeException when no task has the given id, because element 0 is
        /// read without a check. The date is stored as yyyyMMdd text, like the seeded entries.
        /// </summary>
        [WebMethod]
        public Tasks UpdateTask(string taskID,DateTime dateAdded,int Wh,int oT)
        {
            //filter the tasks by id into a list using a query
            List<Tasks> matchingTasks = task.Where(tk => tk.TaskID == taskID).ToList();
            // get the task at element 0
            Tasks selectedTask = matchingTasks[0];
            //update data
            selectedTask.DateAdded = dateAdded.ToString("yyyyMMdd");
            selectedTask.WorkingStandardHours = Wh.ToString();
            selectedTask.OverTime = oT.ToString();
            //return updated data - //Tasks type used instead of ienumerable because its an object
            return selectedTask;
        }

        /// <summary>
        /// Manager names are compared with case-sensitive ordinal equality, so "john" does not
        /// match "John". No match returns an empty list, not null.
        /// </summary>
        [WebMethod]
        public List<Tasks> FindProjectsByManager(string manager)
        {
            //used argument to search tasks with equivelant manager 
            //to the one in the argument
            //ToList() converts the matching tasks to a list
            return task.Where(projects => projects.ProjectsManager == manager).ToList();
        }

        /// <summary>
        /// The returned list is a new list, but it holds the same task objects as the array.
        /// </summary>
        [WebMethod]
        public List<Tasks> showAllProjects()
        { 
            //show all list
            return task.ToList();
        }
        /// <summary>
        /// Only tasks[0] is read and any further items are ignored. A null or empty list throws.
        /// </summary>
        [WebMethod]
        public List<Tasks> AddNewTasks(List<Tasks> tasks)
        {
            //used list for passing data to webmethod
            List<Tasks> newTasks = new List<Tasks>();
            //after data is passed the first task is copied to the new object
            newTasks.Add(new Tasks()
            {
                ProjectID = tasks[0].ProjectID,
                ProjectName = tasks[0].ProjectName,
                ProjectsManager = tasks[0].ProjectsManager,
                TaskID = tasks[0].TaskID,
                Developer = tasks[0].Developer,
                Description = tasks[0].Description,
                WorkingStandardHours = tasks[0].WorkingStandardHours,
                OverTime = tasks[0].OverTime,
                DateAdded = tasks[0].DateAdded
            });
            //return list
            return newTasks;
        }

        [WebMethod]
        public List<Tasks> AddNewTasks1(
            string projectID,
            string projectname, 
            string projectManager, 
            string taskID,
            string developer, 
            string desc, 
            int wsh, int ot, 
            DateTime dateA)
        {
            //passing data using multiple agument
            List<Tasks> newTasks = new List<Tasks>();
            newTasks.Add(new Tasks()
            {
                ProjectID = projectID,
                ProjectName = projectname, 
                ProjectsManager = projectManager, 
                TaskID = taskID, 
                Developer = developer, 
                //the arguments are assigned to the new object
                //numbers and dates are converted to strings as in the model
                Description = desc, 
                WorkingStandardHours =wsh.ToString(),
                OverTime = ot.ToString(),
                DateAdded = dateA.ToString("yyyyMMdd")
            });
            return newTasks;
        }
        
        /// <summary>
        /// First() throws InvalidOperationException when no task has the given id.
        /// </summary>
        [WebMethod]
        public string DeleteTask(string id)
        {
            //find the first task with the given id
            Tasks deleteData = task.Where(tk => tk.TaskID == id).First();
            //remove the selected task from the task array
            List<Tasks> remainingTasks = task.ToList();
            remainingTasks.Remove(deleteData);
            task = remainingTasks.ToArray();
            return "Task Deleted";
        }
    }
}
