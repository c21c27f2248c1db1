// Part of the clone engine stand-in: the store of clone tasks, logs and runs (EngineStore.xml beside
// the program, shared by every engine object of the process) and the runs: request 1 (start a clone
// or a conversion), 29 (run a task now), 36 and dispatch 33 (the task using a target, delete a task),
// dispatch 2 (progress), dispatch 4 (cancel) and the prompts (notify 1000) answered by request 1001.
// A run takes RunSeconds from the moment its prompts are answered to 100%.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security;
using System.Xml;

namespace Stubs
{
    public partial class EasyUIEngine
    {
        internal const double RunSeconds = 5;
        private static XmlDocument store;
        private static Run run;

        private sealed class Run
        {
            public XmlElement Job;
            public string Name, Path, Waiting, FailingFile;
            public int Src, Err, Final;
            public string Start = Now();
            public DateTime Begin = DateTime.MaxValue;
            public bool Ended;
            public readonly Queue<string> Prompts = new Queue<string>();
            public readonly List<XmlElement> Volumes = new List<XmlElement>();
        }

        /// <summary>
        /// The store element (EngineStore.xml): a job child for each clone task, a log child for
        /// each log entry and a run child for each run of a task; its attributes hold the next ids.
        /// </summary>
        internal static XmlElement Store
        {
            get
            {
                if (store == null)
                {
                    store = new XmlDocument();
                    if (File.Exists(StorePath))
                    {
                        store.Load(StorePath);
                    }
                    else
                    {
                        store.LoadXml("<store/>");
                    }
                }
                return store.DocumentElement;
            }
        }

        internal static string StorePath
        {
            get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EngineStore.xml"); }
        }

        internal static void SaveStore()
        {
            store.Save(StorePath);
        }

        internal static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        internal static XmlElement FindJob(string id)
        {
            return (XmlElement)Store.SelectSingleNode("job[id='" + id.Replace("'", "") + "']");
        }

        internal static string Child(XmlNode node, string path)
        {
            XmlNode child = node == null ? null : node.SelectSingleNode(path);
            return child == null ? "" : child.InnerText;
        }

        internal static XmlElement Add(XmlElement parent, string name, string text)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(name);
            element.InnerText = text;
            parent.AppendChild(element);
            return element;
        }

        /// <summary>
        /// The next id of a counter kept on the store element, so ids are never reused.
        /// </summary>
        private static string NextId(string counter)
        {
            int id = Store.HasAttribute(counter) ? int.Parse(Store.GetAttribute(counter)) : 1;
            Store.SetAttribute(counter, (id + 1).ToString());
            return id.ToString();
        }

        /// <summary>
        /// Adds a log entry (type 0 information, 1 warning, 2 error; src 5 clone, 4 conversion,
        /// 3 task run) and saves the store.
        /// </summary>
        internal static void AddLog(int type, int src, string job, string msg)
        {
            XmlElement log = Add(Store, "log", null);
            Add(log, "id", NextId("nextlog"));
            Add(log, "type", type.ToString());
            Add(log, "src", src.ToString());
            Add(log, "time", Now());
            Add(log, "comp", Environment.MachineName);
            Add(log, "job", job);
            Add(log, "msg", msg);
            SaveStore();
        }

        private static string Err(int code)
        {
            return "<xml><err>" + code + "</err></xml>";
        }

        /// <summary>
        /// The data on a disk or a volume, in GB.
        /// </summary>
        internal static double DataGB(XmlElement diskOrVolume)
        {
            double used = 0;
            foreach (XmlNode size in diskOrVolume.SelectNodes("DataSize|Volume/DataSize"))
            {
                used += SizeGB(size.InnerText);
            }
            return used;
        }

        /// <summary>
        /// The volume of that letter, the disk of that id, or null.
        /// </summary>
        private static XmlElement Lookup(string value)
        {
            XmlElement disk = FindDisk(value);
            if (disk == null || disk.GetAttribute("id") == value)
            {
                return disk;
            }
            return (XmlElement)disk.SelectSingleNode("Volume[Letter='" + value.TrimEnd(':') + "']");
        }

        private static string Describe(XmlElement item, string value)
        {
            if (item == null)
            {
                return value;
            }
            return item.Name == "Disk" ? "Disk " + value : value.TrimEnd(':') + ":";
        }

        private string TaskListXml()
        {
            return Entries("<xml>", "job");
        }

        /// <summary>
        /// head, then every store entry the path selects, then the closing tag of the answer.
        /// </summary>
        internal static string Entries(string head, string path)
        {
            string xml = head;
            foreach (XmlNode entry in Store.SelectNodes(path))
            {
                xml += entry.OuterXml;
            }
            return xml + "</xml>";
        }

        /// <summary>
        /// Starts the clone (type 1 to 3, a disk or a partition onto a disk, stored as a task) or
        /// the conversion (any other type) that the request describes. A task whose scheme is set
        /// and not "1" is stored and not run.
        /// </summary>
        [Request(1)]
        private string StartClone(XmlElement req)
        {
            string type = Child(req, "type"), src = Child(req, "src"), dst = Child(req, "dst");
            bool conversion = type != "1" && type != "2" && type != "3";
            XmlElement source = Lookup(src), target = FindDisk(dst);
            if (!Known(source, src, conversion) || !Known(target, dst, conversion))
            {
                return Err(-6);
            }
            if (source != null && target != null && DataGB(source) > SizeGB(Child(target, "TotalSize")))
            {
                return Err(-5);
            }
            if (!conversion && target.SelectSingleNode("Volume[IsSystem='1']") != null && Child(req, "forcedisk") != "1")
            {
                return Err(-12);
            }
            if (Busy())
            {
                return Err(-14);
            }
            string name = src == "" ? Describe(target, dst) : Describe(source, src) + " to " + Describe(target, dst);
            if (conversion)
            {
                StartRun(req, null, name, 4, false);
                return Err(0);
            }
            XmlElement job = Add(Store, "job", null);
            Add(job, "id", NextId("nextjob"));
            Add(job, "name", name);
            Add(job, "srcname", source.Name == "Disk" ? Child(source, "Desc") : src + ": " + Child(source, "Label"));
            Add(job, "dstname", Child(target, "Desc"));
            Add(job, "createtime", Now());
            Add(job, "lasttime", "");
            foreach (XmlNode child in req.ChildNodes)
            {
                if (child.Name != "task")
                {
                    job.AppendChild(Store.OwnerDocument.ImportNode(child, true));
                }
            }
            SaveStore();
            Notify(27, TaskListXml());
            string scheme = Child(req, "backup_scheme/scheme");
            if (scheme == "" || scheme == "1")
            {
                StartRun(job, job, name, 5, true);
            }
            return "<xml><err>0</err><task>" + Child(job, "id") + "</task></xml>";
        }

        /// <summary>
        /// A disk clone needs both ends on the machine; a conversion also takes an empty value or
        /// a path (a virtual machine file or a network share).
        /// </summary>
        private static bool Known(XmlElement item, string value, bool conversion)
        {
            return item != null || conversion && (value == "" || value.IndexOfAny(new char[] { '\\', '/', '.' }) >= 0);
        }

        /// <summary>
        /// Runs a stored task now, like request 1 but without asking to overwrite its target.
        /// </summary>
        [Request(29)]
        private string RunTask(XmlElement req)
        {
            XmlElement job = FindJob(Child(req, "task"));
            if (job == null)
            {
                return Err(-11);
            }
            if (Busy())
            {
                return Err(-14);
            }
            StartRun(job, job, Child(job, "name"), 3, false);
            return Err(0);
        }

        /// <summary>
        /// Prompts asked before copying, in this order: 6 for a network (UNC) source or target,
        /// 5 for a GPT target of an MBR source, 9 for a target disk holding data (askOverwrite: a
        /// new disk clone). A normal (file by file) clone of the system volume reports a file in
        /// use (2) at half way.
        /// </summary>
        private void StartRun(XmlElement spec, XmlElement job, string name, int logSrc, bool askOverwrite)
        {
            string src = Child(spec, "src"), dst = Child(spec, "dst");
            XmlElement source = Lookup(src), target = FindDisk(dst), copied = source ?? target;
            Run r = new Run { Job = job, Name = name, Src = logSrc, Path = src == "" ? dst : src };
            if (copied != null)
            {
                foreach (XmlElement volume in copied.SelectNodes(copied.Name == "Volume" ? "self::Volume" : "Volume"))
                {
                    r.Volumes.Add(volume);
                }
            }
            string unc = dst.StartsWith("\\\\") ? dst : src.StartsWith("\\\\") ? src : null;
            if (unc != null)
            {
                r.Prompts.Enqueue("<xml><type>6</type><path>" + SecurityElement.Escape(unc) + "</path></xml>");
            }
            if (target != null && source != null && Child(target, "IsGPT") == "1" && Child(FindDisk(src), "IsGPT") != "1")
            {
                r.Prompts.Enqueue("<xml><type>5</type><dst>" + dst + "</dst></xml>");
            }
            if (askOverwrite && target != null && DataGB(target) > 0)
            {
                r.Prompts.Enqueue("<xml><type>9</type><dst>" + dst + "</dst></xml>");
            }
            foreach (XmlElement volume in r.Volumes)
            {
                if (Child(spec, "block") == "0" && Child(volume, "IsSystem") == "1")
                {
                    r.FailingFile = Child(volume, "Letter") + ":\\Windows\\System32\\config\\SOFTWARE";
                }
            }
            run = r;
            AddLog(0, logSrc, name, Word(r) + " started.");
            NextPrompt(r);
        }

        private static string Word(Run r)
        {
            return r.Src == 4 ? "The conversion" : "The clone";
        }

        private void NextPrompt(Run r)
        {
            if (r.Prompts.Count == 0)
            {
                r.Begin = DateTime.Now;
                return;
            }
            string prompt = r.Prompts.Dequeue();
            r.Waiting = Child(Parse(prompt), "type");
            Notify(1000, prompt);
        }

        private static int Percent(Run r)
        {
            if (r.Ended)
            {
                return r.Final;
            }
            double seconds = (DateTime.Now - r.Begin).TotalSeconds;
            return seconds <= 0 ? 0 : (int)Math.Min(100, seconds * 100 / RunSeconds);
        }

        /// <summary>
        /// Whether a run is still going (a run that reached 100% unasked is ended first).
        /// </summary>
        private static bool Busy()
        {
            if (run != null && !run.Ended && Percent(run) >= 100)
            {
                End(run, 0);
            }
            return run != null && !run.Ended;
        }

        /// <summary>
        /// Ends the run: a log entry, and for a task a run entry (and its lasttime when finished).
        /// </summary>
        private static void End(Run r, int err)
        {
            r.Final = Percent(r);
            r.Ended = true;
            r.Err = err;
            if (err == 0)
            {
                AddLog(0, r.Src, r.Name, Word(r) + " finished.");
            }
            else
            {
                AddLog(err == -10 ? 1 : 2, r.Src, r.Name, Word(r) + (err == -10 ? " was cancelled." : " failed with error " + err + "."));
            }
            if (r.Job != null)
            {
                XmlElement entry = Add(Store, "run", null);
                Add(entry, "task", Child(r.Job, "id"));
                Add(entry, "time", r.Start);
                Add(entry, "end", Now());
                Add(entry, "result", err.ToString());
                if (err == 0)
                {
                    r.Job["lasttime"].InnerText = Now();
                }
                SaveStore();
            }
        }

        /// <summary>
        /// Notify 2 with the run's progress: err, progress, the file being copied and the files
        /// copied out of the source's total (1000 files per GB of data).
        /// </summary>
        [Dispatch(2)]
        private void SendProgress(XmlElement req)
        {
            Run r = run;
            if (r == null)
            {
                Notify(2, "<xml><err>-1</err><progress>0</progress><file></file><compNum>0</compNum><totalNum>0</totalNum></xml>");
                return;
            }
            int percent = Percent(r);
            if (!r.Ended && percent >= 100)
            {
                End(r, 0);
            }
            if (r.Ended)
            {
                run = null;
            }
            else if (r.FailingFile != null && percent >= 50)
            {
                Notify(1000, "<xml><type>2</type><file>" + SecurityElement.Escape(r.FailingFile) + "</file></xml>");
                AddLog(1, r.Src, r.Name, "The file " + r.FailingFile + " is in use and was not copied.");
                r.FailingFile = null;
            }
            long total = 0;
            foreach (XmlElement volume in r.Volumes)
            {
                total += Files(volume);
            }
            long done = total * percent / 100, at = done;
            string file = r.Path;
            foreach (XmlElement volume in r.Volumes)
            {
                file = Child(volume, "Letter") + ":\\" + Child(volume, "Label") + "\\file" + at + ".dat";
                if (at < Files(volume))
                {
                    break;
                }
                at -= Files(volume);
            }
            Notify(2, "<xml><err>" + r.Err + "</err><progress>" + percent + "</progress><file>" + SecurityElement.Escape(file) +
                "</file><compNum>" + done + "</compNum><totalNum>" + total + "</totalNum></xml>");
        }

        private static long Files(XmlElement volume)
        {
            return (long)(DataGB(volume) * 1000);
        }

        /// <summary>
        /// Cancels the run: the next notify 2 carries err -10.
        /// </summary>
        [Dispatch(4)]
        private void Cancel(XmlElement req)
        {
            if (run != null && !run.Ended)
            {
                End(run, -10);
            }
        }

        /// <summary>
        /// The answer to the prompt the run waits for: ret 0 goes on (to the next prompt or the
        /// copy); any other ret ends the run, with -13 for the network logon (6), else -10.
        /// </summary>
        [Request(1001)]
        private string Answer(XmlElement req)
        {
            Run r = run;
            if (r == null || r.Ended || r.Waiting == null)
            {
                return Err(-1);
            }
            string type = r.Waiting;
            r.Waiting = null;
            if (Child(req, "ret") != "0")
            {
                End(r, type == "6" ? -13 : -10);
            }
            else
            {
                NextPrompt(r);
            }
            return Err(0);
        }

        /// <summary>
        /// The task that clones onto that target disk, "0" when none does.
        /// </summary>
        [Request(36)]
        private string TaskOfTarget(XmlElement req)
        {
            XmlNode job = Store.SelectSingleNode("job[dst='" + Child(req, "dst").Replace("'", "") + "']");
            return "<xml><err>0</err><task>" + (job == null ? "0" : Child(job, "id")) + "</task></xml>";
        }

        [Dispatch(33)]
        private void DeleteTask(XmlElement req)
        {
            XmlElement job = FindJob(Child(req, "task"));
            if (job != null)
            {
                Store.RemoveChild(job);
                SaveStore();
            }
            Notify(27, TaskListXml());
        }
    }
}
