// Part of the device stand-in: inflates the app's layout files into views. Tags are Android views by their simple
// name, library views by their Java name ([Register]) and the app's views by their C# name; <include> and <merge>
// work; each view gets OnFinishInflate once its children are in.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace DeviceHost
{
    static class Inflater
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly ConcurrentDictionary<string, Type> types = new ConcurrentDictionary<string, Type>();

        public static View Inflate(Context context, int layoutId, ViewGroup root, bool attach)
        {
            var xml = AppResources.Layout(layoutId);
            // Android throws for <merge> unless attach is true; this stub does not check attach.
            if (xml.Name.LocalName == "merge")
            {
                if (root == null)
                    throw new InvalidOperationException("<merge> needs a root view");
                foreach (var child in xml.Elements())
                    Add(context, child, root);
                return root;
            }
            var view = Create(context, xml);
            if (root != null && attach)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        static void Add(Context context, XElement e, ViewGroup parent)
        {
            if (e.Name.LocalName == "include")
            {
                var layout = (string)e.Attribute("layout");
                var included = Inflate(context, AppResources.IdOf("layout", layout.Substring(layout.IndexOf('/') + 1)), parent, true);
                // Of the <include> attributes only android:id is applied. Android also applies its
                // visibility and, when width and height are given, its layout_* attributes.
                var id = (string)e.Attribute(android + "id");
                if (id != null && included != parent)
                    included.Id = LayoutAttributes.ParseId(id);
                return;
            }
            parent.AddView(Create(context, e));
        }

        static View Create(Context context, XElement e)
        {
            var type = ViewType(e.Name.LocalName);
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) })
                ?? throw new InvalidOperationException(type + " has no (Context, IAttributeSet) constructor");
            View view;
            try
            {
                view = (View)ctor.Invoke(new object[] { context, new LayoutAttributes(e) });
            }
            catch (TargetInvocationException ex)
            {
                // Android wraps a failing view constructor's exception in InflateException; here
                // the inner exception is rethrown unwrapped.
                throw ex.InnerException;
            }
            if (view is ViewGroup group)
                foreach (var child in e.Elements())
                    Add(context, child, group);
            view.OnFinishInflate();
            return view;
        }

        static Type ViewType(string tag) => types.GetOrAdd(tag, t =>
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            if (!t.Contains('.'))
                return new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }
                    .Select(ns => typeof(View).Assembly.GetType(ns + t)).FirstOrDefault(x => x != null)
                    ?? throw new InvalidOperationException("Unknown view <" + t + ">");
            var javaName = t.Replace('.', '/');
            foreach (var a in assemblies)
            {
                var byName = a.GetType(t);
                if (byName != null && typeof(View).IsAssignableFrom(byName))
                    return byName;
            }
            foreach (var a in assemblies.Where(a => !a.IsDynamic))
            {
                Type[] all;
                try { all = a.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { all = ex.Types.Where(x => x != null).ToArray(); }
                var found = all.FirstOrDefault(x => typeof(View).IsAssignableFrom(x) && x.GetCustomAttribute<RegisterAttribute>(false)?.Name == javaName);
                if (found != null)
                    return found;
            }
            throw new InvalidOperationException("Unknown view <" + t + ">");
        });
    }

    /// <summary>The attributes of one layout element.</summary>
    public sealed class LayoutAttributes : Java.Lang.Object, IAttributeSet
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly XElement element;

        internal LayoutAttributes(XElement element) { this.element = element; }

        string Raw(string name) => (string)element.Attribute(android + name);

        internal int Id => Raw("id") is string id ? ParseId(id) : -1;

        internal ViewStates Visibility => Raw("visibility") switch
        {
            "gone" => ViewStates.Gone,
            "invisible" => ViewStates.Invisible,
            _ => ViewStates.Visible,
        };

        internal string GetText(string name) => AppResources.Text(Raw(name));

        internal bool GetBool(string name, bool defaultValue) => Raw(name) is string v ? v == "true" : defaultValue;

        internal static int ParseId(string value)
        {
            var name = value.Substring(value.IndexOf('/') + 1);
            return value.StartsWith("@android:") ? AppResources.IdOf("id", name) : AppResources.IdOf("id", name);
        }
    }

    /// <summary>Walks view trees as the device shows them.</summary>
    public static class ViewTree
    {
        public static IEnumerable<View> All(View root)
        {
            yield return root;
            foreach (var c in root.DeviceChildren)
                foreach (var v in All(c))
                    yield return v;
        }

        /// <summary>The views a person can see: visible ones, inside visible parents.</summary>
        public static IEnumerable<(View View, int Depth)> Visible(View root, int depth = 0)
        {
            if (root.Visibility != ViewStates.Visible)
                yield break;
            yield return (root, depth);
            foreach (var c in root.DeviceChildren)
                foreach (var v in Visible(c, depth + 1))
                    yield return v;
        }
    }
}
