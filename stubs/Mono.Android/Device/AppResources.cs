// Part of the device stand-in: the app's resources. Names map to ids by reflection over the app's Resource class
// (found through its ResourceDesigner attribute); layouts and values are read from the app's embedded Resources/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace DeviceHost
{
    public static class AppResources
    {
        static Dictionary<int, (string Kind, string Name)> byId;
        static Dictionary<(string, string), int> byName;
        static Dictionary<string, XElement> values;
        static Assembly loadedFor;

        static Type ResourceClass(Assembly app)
        {
            var attr = app.GetCustomAttributesData().FirstOrDefault(a => a.AttributeType.Name == "ResourceDesignerAttribute");
            var name = attr?.ConstructorArguments[0].Value as string ?? app.GetName().Name + ".Resource";
            return app.GetType(name);
        }

        static void Load()
        {
            var app = Phone.AppAssembly;
            if (loadedFor == app && byId != null)
                return;
            loadedFor = app;
            byId = new Dictionary<int, (string, string)>();
            byName = new Dictionary<(string, string), int>();
            values = new Dictionary<string, XElement>();
            foreach (var (kind, nested) in new[] { typeof(Android.Resource) }.Concat(new[] { ResourceClass(app) }).Where(t => t != null)
                .SelectMany(t => t.GetNestedTypes().Select(n => (n.Name.ToLowerInvariant(), n))))
                foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    int id = (int)f.GetValue(null);
                    byId[id] = (kind, f.Name);
                    byName[(kind, f.Name)] = id;
                }
            foreach (var res in app.GetManifestResourceNames().Where(n => n.StartsWith("values/")))
                foreach (var e in XDocument.Load(app.GetManifestResourceStream(res)).Root.Elements())
                    values[e.Name.LocalName + "/" + (string)e.Attribute("name")] = e;
        }

        /// <summary>The resource's name without its kind ("start_trip_new"), or the number when unknown.</summary>
        public static string NameOf(int id)
        {
            Load();
            return byId.TryGetValue(id, out var n) ? n.Name : "0x" + id.ToString("x");
        }

        public static int IdOf(string kind, string name)
        {
            Load();
            return byName.TryGetValue((kind, name), out var id) ? id : 0;
        }

        internal static string KindOf(int id)
        {
            Load();
            return byId.TryGetValue(id, out var n) ? n.Kind : null;
        }

        static XElement Value(string element, int id)
        {
            Load();
            if (!byId.TryGetValue(id, out var n) || !values.TryGetValue(element + "/" + n.Name, out var e))
                throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
            return e;
        }

        internal static string GetString(int id) => Unescape(Value("string", id).Value);

        internal static string[] GetStringArray(int id)
        {
            Load();
            var name = NameOf(id);
            var e = values.GetValueOrDefault("string-array/" + name) ?? values.GetValueOrDefault("array/" + name) ?? Value("string-array", id);
            return e.Elements("item").Select(i => Unescape(i.Value)).ToArray();
        }

        internal static string GetColor(int id) => Value("color", id).Value.Trim();

        static string Unescape(string s) => s.Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");

        /// <summary>Resolves "@string/x" to its text; other values are returned as written.</summary>
        internal static string Text(string value)
        {
            if (value != null && value.StartsWith("@string/"))
                return GetString(IdOf("string", value.Substring(8)));
            return value;
        }

        /// <summary>The layout file of a layout id, from the app's embedded Resources/layout/.</summary>
        internal static XElement Layout(int id)
        {
            Load();
            var name = NameOf(id);
            var res = Phone.AppAssembly.GetManifestResourceNames().FirstOrDefault(r => r == "layout/" + name + ".axml" || r == "layout/" + name + ".xml");
            if (res == null)
                throw new Android.Content.Res.Resources.NotFoundException("layout/" + name);
            using var stream = Phone.AppAssembly.GetManifestResourceStream(res);
            return XDocument.Load(stream).Root;
        }
    }
}
