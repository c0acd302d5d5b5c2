// Stand-in for System.Management's WMI query (Mono's throws NotImplementedException): it answers the
// one query that winProcess makes, the children of a process ("... Where ParentProcessID=N"), from /proc.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher : Component
    {
        private readonly string _query;

        public ManagementObjectSearcher(string queryString)
        {
            _query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            int parentId = int.Parse(_query.Substring(_query.LastIndexOf('=') + 1).Trim());
            var children = new ManagementObjectCollection();
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                if (!int.TryParse(Path.GetFileName(dir), out int processId))
                    continue;
                string stat;
                try
                {
                    stat = File.ReadAllText(Path.Combine(dir, "stat"));
                }
                catch (IOException)
                {
                    continue; // the process has ended meanwhile
                }
                // "pid (name) state ppid ...": the name may hold spaces, so fields are read after its ')'.
                string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                if (int.Parse(fields[1]) == parentId)
                    children.Add(new ManagementObject(processId));
            }
            return children;
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class ManagementObject : Component
    {
        private readonly int _processId;

        internal ManagementObject(int processId)
        {
            _processId = processId;
        }

        public object this[string propertyName] => propertyName == "ProcessID" ? (object)_processId : null;
    }
}
