// Part of the clone engine stand-in: the stored clone tasks as the task list and the task detail
// page use them: CLONE_MODIFY (30) changes a task, GROUP_REFRESH (31) sends the task list again
// (notify 27) and HISTORY_QUERY (51) answers the runs of a task.
using System.Xml;

namespace Stubs
{
    public partial class EasyUIEngine
    {
        /// <summary>
        /// The request (CreatePorjceXML of the task) replaces the task's settings of the same names;
        /// its id, name and times stay. Then the new list goes out by notify 27.
        /// </summary>
        [Request(30)]
        private string ModifyTask(XmlElement req)
        {
            XmlElement job = FindJob(Child(req, "task"));
            if (job == null)
            {
                return Err(-11);
            }
            foreach (XmlNode child in req.ChildNodes)
            {
                if (child.Name == "task")
                {
                    continue;
                }
                XmlNode copy = Store.OwnerDocument.ImportNode(child, true), old = job[child.Name];
                if (old == null)
                {
                    job.AppendChild(copy);
                }
                else
                {
                    job.ReplaceChild(copy, old);
                }
            }
            SaveStore();
            Notify(27, TaskListXml());
            return Err(0);
        }

        [Dispatch(31)]
        private void RefreshTasks(XmlElement req)
        {
            Notify(27, TaskListXml());
        }

        /// <summary>
        /// Every run of the task: task, time (start), end, result (0 finished, else its err).
        /// </summary>
        [Request(51)]
        private string TaskHistory(XmlElement req)
        {
            return Entries("<xml><err>0</err>", "run[task='" + Child(req, "task").Replace("'", "") + "']");
        }
    }
}
