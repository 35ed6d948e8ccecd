using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class SalesTests
    {
        static readonly string[] Names = File.ReadAllLines("/tmp/t4/names.txt");

        [Fact]
        public void Probe()
        {
            var log = new List<string>();
            foreach (var m in typeof(RFDataViewModelFactory).GetMethods().Where(m => Names.Contains(m.Name)))
            {
                new SmallCompany().Start();
                var args = m.GetParameters().Select(p => Arg(p.ParameterType, p.Name)).ToArray();
                try
                {
                    var r = m.Invoke(null, args);
                    int n = -1;
                    if (r is IEnumerable) n = ((IEnumerable)r).Cast<object>().Count();
                    log.Add("OK " + m.Name + " " + (r == null ? "null" : r.GetType().Name) + " " + n);
                }
                catch (Exception e)
                {
                    var x = e.InnerException ?? e;
                    log.Add("FAIL " + m.Name + " " + x.GetType().Name + ": " + x.Message + "\n" + string.Join("\n", (x.StackTrace ?? "").Split('\n').Take(4)));
                }
            }
            File.WriteAllLines("/tmp/t4/probe.txt", log);
        }

        static object Arg(Type t, string name)
        {
            if (t == typeof(DateTime)) return name.ToLower().Contains("to") ? new DateTime(2027, 6, 30) : new DateTime(2026, 7, 1);
            if (t == typeof(string)) return null;
            if (t.IsValueType) return Activator.CreateInstance(t);
            if (t == typeof(IEnumerable<int>)) return new int[0];
            if (t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null) return Activator.CreateInstance(t);
            return null;
        }
    }
}
