// Stand-in for the Huxley host application: a plain in-memory host. It plays the host's part for the library:
// a view presenter whose contexts hold what the caller set, and one service per interface that hands back the rows
// the caller put in, keeps what it is asked to save or remove, and records which views were asked to open.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Castle.DynamicProxy;
using VALNEVIK.Huxley.UI.API.Base;

namespace VALNEVIK.Huxley.Host.InMemory
{
    /// <summary>
    /// A call that the host was asked to carry out: a save, a removal, or a view to open.
    /// </summary>
    public class HostCall
    {
        public HostCall(string member, object[] arguments)
        {
            Member = member;
            Arguments = arguments;
        }

        public string Member { get; private set; }

        public object[] Arguments { get; private set; }
    }

    /// <summary>
    /// The in-memory host: put rows in with <see cref="Put"/>, set the context's values in <see cref="Context"/>,
    /// and hand <see cref="ViewPresenter"/> to the library.
    /// </summary>
    public class InMemoryHost
    {
        private static readonly ProxyGenerator Generator = new ProxyGenerator();
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        public InMemoryHost()
        {
            Rows = new List<object>();
            Saved = new List<HostCall>();
            Removed = new List<HostCall>();
            Opened = new List<HostCall>();
            Answers = new Dictionary<string, object>();
            Context = new Dictionary<string, object>();
            ViewPresenter = (IUIViewPresenter)Generator.CreateInterfaceProxyWithoutTarget(typeof(IUIViewPresenter), new PresenterInterceptor(this));
        }

        /// <summary>The rows that the services hand out.</summary>
        public List<object> Rows { get; private set; }

        /// <summary>What the services were asked to save.</summary>
        public List<HostCall> Saved { get; private set; }

        /// <summary>What the services were asked to remove.</summary>
        public List<HostCall> Removed { get; private set; }

        /// <summary>The views and dialogs that the library asked to open.</summary>
        public List<HostCall> Opened { get; private set; }

        /// <summary>Results that are no rows (a flag, a number, a text), by the name of the method that returns them.</summary>
        public Dictionary<string, object> Answers { get; private set; }

        /// <summary>The values of the context by member name: company record, settings, preferences, product profile, …</summary>
        public Dictionary<string, object> Context { get; private set; }

        public IUIViewPresenter ViewPresenter { get; private set; }

        public void Put(params object[] rows)
        {
            Rows.AddRange(rows);
        }

        /// <summary>
        /// Makes a row of the host's interface <typeparamref name="T"/>; its properties take the values of the
        /// properties of <paramref name="values"/> (an anonymous object), the others their default.
        /// </summary>
        public static T Row<T>(object values = null) where T : class
        {
            var bag = new Dictionary<string, object>();
            if (values != null)
            {
                foreach (var property in values.GetType().GetProperties())
                {
                    bag[property.Name] = property.GetValue(values, null);
                }
            }
            return (T)NewRow(typeof(T), bag);
        }

        internal static object NewRow(Type type, IDictionary<string, object> values)
        {
            return Generator.CreateInterfaceProxyWithoutTarget(type, new RowInterceptor(values, type));
        }

        /// <summary>The interface a row was made as (<see cref="Row{T}"/> keeps its T), or the class of a row of the library's own.</summary>
        internal static Type MadeAs(object row)
        {
            var accessor = row as IProxyTargetAccessor;
            var interceptor = accessor == null ? null : accessor.GetInterceptors().OfType<RowInterceptor>().FirstOrDefault();
            return interceptor != null && interceptor.Type != null ? interceptor.Type : row.GetType();
        }

        internal object Service(Type type)
        {
            object service;
            if (!_services.TryGetValue(type, out service))
            {
                service = Generator.CreateInterfaceProxyWithoutTarget(type, new ServiceInterceptor(this));
                _services[type] = service;
            }
            return service;
        }

        internal object NewContext()
        {
            var contextType = typeof(IUIViewPresenter).GetMethod("GetNewContext").ReturnType;
            return Generator.CreateInterfaceProxyWithoutTarget(contextType, new[] { typeof(IUIObjectCache) }, new ContextInterceptor(this));
        }

        #region Values

        internal static object Default(Type type)
        {
            if (type == typeof(void))
            {
                return null;
            }
            if (type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }
            var itemType = ItemType(type);
            if (itemType != null)
            {
                return ToCollection(type, itemType, Enumerable.Empty<object>());
            }
            return null;
        }

        internal static object Convert(object value, Type type)
        {
            if (value == null)
            {
                return Default(type);
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
            {
                return Enum.ToObject(target, value);
            }
            var itemType = ItemType(type);
            if (itemType != null && value is IEnumerable)
            {
                return ToCollection(type, itemType, ((IEnumerable)value).Cast<object>());
            }
            return System.Convert.ChangeType(value, target);
        }

        /// <summary>The item type of a collection type (IEnumerable&lt;T&gt;, IList&lt;T&gt;, List&lt;T&gt;, T[]), else null.</summary>
        internal static Type ItemType(Type type)
        {
            if (type == typeof(string))
            {
                return null;
            }
            if (type.IsArray)
            {
                return type.GetElementType();
            }
            if (type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type) && type.GetGenericArguments().Length == 1)
            {
                return type.GetGenericArguments()[0];
            }
            return null;
        }

        internal static object ToCollection(Type type, Type itemType, IEnumerable<object> items)
        {
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            foreach (var item in items)
            {
                list.Add(item);
            }
            if (type.IsArray)
            {
                var array = Array.CreateInstance(itemType, list.Count);
                list.CopyTo(array, 0);
                return array;
            }
            return type.IsInstanceOfType(list) ? list : Activator.CreateInstance(type, list);
        }

        #endregion

        #region Rows that match a call

        /// <summary>
        /// The rows of <paramref name="itemType"/> whose properties agree with the arguments named like them
        /// (an argument <c>id</c> or <c>…Id</c> is compared with the row's <c>Id</c> where the row has no property of that name).
        /// Rows made as an interface derived from <paramref name="itemType"/> come only where there are none made as it.
        /// </summary>
        internal IEnumerable<object> Matching(Type itemType, ParameterInfo[] parameters, object[] arguments, bool byKeyOnly = false)
        {
            var rows = Rows.Where(itemType.IsInstanceOfType).ToList();
            var own = rows.Where(row => MadeAs(row) == itemType || !MadeAs(row).IsInterface).ToList();
            return (own.Any() ? own : rows).Where(row =>
            {
                int keys;
                return Agrees(row, parameters, arguments, out keys) && (keys > 0 || !byKeyOnly);
            }).ToList();
        }

        /// <summary>Gives a saved row with no id the next free id among the rows made as the same type.</summary>
        internal void GiveId(object row)
        {
            var id = FindProperty(row.GetType(), "Id");
            if (id != null && id.PropertyType == typeof(int) && id.CanWrite && Equals(id.GetValue(row, null), 0))
            {
                id.SetValue(row, Rows.Where(other => MadeAs(other) == MadeAs(row)).Select(other => (int)id.GetValue(other, null)).DefaultIfEmpty(0).Max() + 1, null);
            }
        }

        private static bool Agrees(object row, ParameterInfo[] parameters, object[] arguments, out int keys)
        {
            keys = 0;
            for (int i = 0; i < parameters.Length; i++)
            {
                var argument = arguments[i];
                if (argument is IEnumerable && !(argument is string) && parameters[i].Name.Contains("Ids"))
                {
                    // A list of ids (e.g. cardIds, cardIdsToFilter) holds the row's …Id, or its Id.
                    var name = parameters[i].Name;
                    if (!InIds(row, name.Substring(0, name.IndexOf("Ids")) + "Id", (IEnumerable)argument, ref keys))
                    {
                        return false;
                    }
                    continue;
                }
                if (argument is IEnumerable && !(argument is string) && parameters[i].Name.EndsWith("s"))
                {
                    // A list of values (e.g. formCategories) holds the value of the row's property named in the singular.
                    var name = parameters[i].Name;
                    var single = FindProperty(row.GetType(), name.EndsWith("ies") ? name.Substring(0, name.Length - 3) + "y" : name.Substring(0, name.Length - 1));
                    if (single != null && !((IEnumerable)argument).Cast<object>().Any(a => Equals(a, single.GetValue(row, null))))
                    {
                        return false;
                    }
                    keys += single != null ? 1 : 0;
                    continue;
                }
                if (argument != null && !(argument is IEnumerable) && !IsSimple(argument.GetType()))
                {
                    // A filter (e.g. FormFilterParameters) selects by the lists of ids it holds (FormIds).
                    foreach (var list in argument.GetType().GetProperties().Where(p => p.Name.EndsWith("Ids")))
                    {
                        if (!InIds(row, list.Name.Substring(0, list.Name.Length - 1), list.GetValue(argument, null) as IEnumerable, ref keys))
                        {
                            return false;
                        }
                    }
                    continue;
                }
                if (argument == null || !IsSimple(argument.GetType()))
                {
                    continue;
                }
                object owner;
                var property = Member(row, parameters[i].Name, parameters[i].Name.EndsWith("Id", StringComparison.OrdinalIgnoreCase) && !(argument is string), out owner);
                if (property == null || (argument is Enum && property.PropertyType == typeof(bool)))
                {
                    // an enum (e.g. a status to filter by) says nothing comparable about a flag of the row
                    continue;
                }
                var value = property.GetValue(owner, null);
                if (value == null || !Equals(Convert(argument, value.GetType()), value))
                {
                    return false;
                }
                keys++;
            }
            return true;
        }

        private static bool InIds(object row, string name, IEnumerable ids, ref int keys)
        {
            object owner;
            var property = Member(row, name, true, out owner);
            if (ids == null || property == null || !ids.Cast<object>().Any())
            {
                return true;
            }
            keys++;
            return ids.Cast<object>().Any(id => Equals(id, property.GetValue(owner, null)));
        }

        /// <summary>
        /// The row's property of that name, or one of a row that the row holds (e.g. a customer's SellingDetails.PrintedForm),
        /// or else, where <paramref name="orId"/>, the row's <c>Id</c>.
        /// </summary>
        private static PropertyInfo Member(object row, string name, bool orId, out object owner)
        {
            owner = row;
            var property = FindProperty(row.GetType(), name);
            if (property == null)
            {
                owner = row.GetType().GetInterfaces().SelectMany(t => t.GetProperties()).Where(p => !IsSimple(p.PropertyType) && ItemType(p.PropertyType) == null)
                    .Select(p => p.GetValue(row, null)).FirstOrDefault(o => o != null && FindProperty(o.GetType(), name) != null);
                property = owner == null ? null : FindProperty(owner.GetType(), name);
            }
            if (property == null && orId)
            {
                owner = row;
                property = FindProperty(row.GetType(), "Id");
            }
            return property;
        }

        internal static PropertyInfo FindProperty(Type type, string name)
        {
            return new[] { type }.Concat(type.GetInterfaces())
                .Select(t => t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase))
                .FirstOrDefault(p => p != null);
        }

        internal static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid);
        }

        #endregion
    }

    /// <summary>A row: its properties keep what they are given.</summary>
    internal class RowInterceptor : IInterceptor
    {
        private readonly IDictionary<string, object> _values;

        public RowInterceptor(IDictionary<string, object> values, Type type = null)
        {
            _values = values;
            Type = type;
        }

        /// <summary>The interface the row was made as.</summary>
        public Type Type { get; private set; }

        public void Intercept(IInvocation invocation)
        {
            var name = invocation.Method.Name;
            if (name.StartsWith("set_") && invocation.Arguments.Length == 1)
            {
                _values[name.Substring(4)] = invocation.Arguments[0];
                return;
            }
            var key = name.StartsWith("get_") ? name.Substring(4) : name;
            object value;
            if (!_values.TryGetValue(key, out value))
            {
                value = InMemoryHost.Default(invocation.Method.ReturnType);
                if (value != null && !invocation.Method.ReturnType.IsValueType)
                {
                    _values[key] = value;
                }
            }
            invocation.ReturnValue = InMemoryHost.Convert(value, invocation.Method.ReturnType);
        }
    }

    /// <summary>
    /// Every service: a getter hands back the matching rows of its return type (a list, one row, or nothing);
    /// GetNew… gives a new empty row; Insert/Add/Save/Update… keep the rows given; Delete/Remove… take them away;
    /// Set…(key…, value) keeps a value that Get…(key…) gives back; a result that is no row comes from the host's answers.
    /// </summary>
    internal class ServiceInterceptor : IInterceptor
    {
        private static readonly string[] SaveVerbs = { "Insert", "Add", "Save", "Update", "Create" };
        private static readonly string[] RemoveVerbs = { "Delete", "Remove" };
        private readonly InMemoryHost _host;

        public ServiceInterceptor(InMemoryHost host)
        {
            _host = host;
        }

        public void Intercept(IInvocation invocation)
        {
            var method = invocation.Method;
            var name = method.Name;
            var arguments = invocation.Arguments;
            var returnType = method.ReturnType;
            object answer;

            if (_host.Answers.TryGetValue(name, out answer))
            {
                invocation.ReturnValue = InMemoryHost.Convert(answer, returnType);
                return;
            }
            if (name.StartsWith("GetNew") && returnType.IsInterface && InMemoryHost.ItemType(returnType) == null)
            {
                invocation.ReturnValue = InMemoryHost.NewRow(returnType, new Dictionary<string, object>());
                return;
            }
            if (SaveVerbs.Any(name.StartsWith) && Rows(arguments).Any())
            {
                _host.Saved.Add(new HostCall(name, arguments));
                foreach (var row in Rows(arguments).Where(row => !_host.Rows.Contains(row)))
                {
                    _host.GiveId(row);
                    _host.Rows.Add(row);
                }
                invocation.ReturnValue = InMemoryHost.Convert(returnType == typeof(bool) ? (object)true : null, returnType);
                return;
            }
            if (RemoveVerbs.Any(name.StartsWith))
            {
                _host.Removed.Add(new HostCall(name, arguments));
                var rows = Rows(arguments).ToList();
                if (!rows.Any())
                {
                    // by key, among the rows of the kinds that the service hands out
                    rows = method.DeclaringType.GetMethods().Select(m => InMemoryHost.ItemType(m.ReturnType) ?? m.ReturnType).Where(t => t.IsInterface).Distinct()
                        .SelectMany(kind => _host.Matching(kind, method.GetParameters(), arguments, true)).Distinct().ToList();
                }
                _host.Rows.RemoveAll(rows.Contains);
                invocation.ReturnValue = InMemoryHost.Convert(returnType == typeof(bool) ? (object)rows.Any() : null, returnType);
                return;
            }
            if (name.StartsWith("Set") && returnType == typeof(void) && arguments.Length > 0)
            {
                _host.Saved.Add(new HostCall(name, arguments));
                _host.Answers[Key("Get" + name.Substring(3), arguments.Take(arguments.Length - 1))] = arguments.Last();
                return;
            }
            if (_host.Answers.TryGetValue(Key(name, arguments), out answer))
            {
                invocation.ReturnValue = InMemoryHost.Convert(answer, returnType);
                return;
            }

            var itemType = InMemoryHost.ItemType(returnType);
            if (itemType != null)
            {
                invocation.ReturnValue = InMemoryHost.ToCollection(returnType, itemType, _host.Matching(itemType, method.GetParameters(), arguments));
            }
            else if (!returnType.IsValueType && returnType != typeof(string) && returnType != typeof(object))
            {
                invocation.ReturnValue = _host.Matching(returnType, method.GetParameters(), arguments).FirstOrDefault();
            }
            else
            {
                invocation.ReturnValue = InMemoryHost.Default(returnType);
            }
        }

        private static IEnumerable<object> Rows(object[] arguments)
        {
            foreach (var argument in arguments)
            {
                if (argument == null || InMemoryHost.IsSimple(argument.GetType()))
                {
                    continue;
                }
                if (argument is IEnumerable)
                {
                    foreach (var item in ((IEnumerable)argument).Cast<object>().Where(item => item != null && !InMemoryHost.IsSimple(item.GetType())))
                    {
                        yield return item;
                    }
                }
                else
                {
                    yield return argument;
                }
            }
        }

        private static string Key(string name, IEnumerable<object> arguments)
        {
            return name + "(" + string.Join(",", arguments.Select(a => a == null ? "" : a.ToString())) + ")";
        }
    }

    /// <summary>The view presenter: every context it gives shares the host; views and dialogs are recorded.</summary>
    internal class PresenterInterceptor : IInterceptor
    {
        private readonly InMemoryHost _host;

        public PresenterInterceptor(InMemoryHost host)
        {
            _host = host;
        }

        public void Intercept(IInvocation invocation)
        {
            if (invocation.Method.Name == "GetNewContext")
            {
                invocation.ReturnValue = _host.NewContext();
                return;
            }
            _host.Opened.Add(new HostCall(invocation.Method.Name, invocation.Arguments));
            object answer;
            _host.Answers.TryGetValue(invocation.Method.Name, out answer);
            invocation.ReturnValue = InMemoryHost.Convert(answer, invocation.Method.ReturnType);
        }
    }

    /// <summary>The context: CreateService gives the host's service; its other members give what the caller set.</summary>
    internal class ContextInterceptor : IInterceptor
    {
        private readonly InMemoryHost _host;
        private readonly RowInterceptor _values;

        public ContextInterceptor(InMemoryHost host)
        {
            _host = host;
            _values = new RowInterceptor(host.Context);
        }

        public void Intercept(IInvocation invocation)
        {
            var method = invocation.Method;
            if (method.Name == "CreateService" && method.IsGenericMethod)
            {
                invocation.ReturnValue = _host.Service(method.GetGenericArguments()[0]);
            }
            else if (method.Name.StartsWith("TryGet") && method.IsGenericMethod)
            {
                // TryGetLookupDataWithRefresh<T>(out IEnumerable<T>) and TryGetReferenceObject<T, TService>(id, out T): the host's rows of T.
                var parameters = method.GetParameters();
                var last = parameters.Length - 1;
                var itemType = method.GetGenericArguments()[0];
                var rows = _host.Matching(itemType, parameters.Take(last).ToArray(), invocation.Arguments.Take(last).ToArray());
                var outType = parameters[last].ParameterType.GetElementType();
                invocation.Arguments[last] = InMemoryHost.ItemType(outType) != null ? InMemoryHost.ToCollection(outType, itemType, rows) : rows.FirstOrDefault();
                invocation.ReturnValue = rows.Any();
            }
            else if (method.Name.StartsWith("add_") || method.Name.StartsWith("remove_") || method.Name == "Dispose" || method.ReturnType == typeof(void))
            {
                invocation.ReturnValue = null;
            }
            else
            {
                _values.Intercept(invocation);
            }
        }
    }
}
