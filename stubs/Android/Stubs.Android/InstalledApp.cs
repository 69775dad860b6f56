// Stand-in for the Android host: the installed app as the host reads it. The manifest, the
// resource files (layout/, values/) and the assets are those the app ships, found beside the
// running program; the numbers of ids, layouts, strings and colours come from the app's Resource
// class. Layouts become views by class name, each built through its (Context, IAttributeSet) constructor.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Color = Android.Graphics.Color;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Stubs.Android
{
    /// <summary>The app's manifest, its Resource class and its resource files.</summary>
    public class InstalledApp
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        readonly string resources, assets;
        readonly Dictionary<int, XElement> layouts = new Dictionary<int, XElement>();
        readonly Dictionary<string, Type> viewTypes = new Dictionary<string, Type>();
        readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();

        /// <summary>Reads the app installed in the folder: AndroidManifest.xml, Resources/ and Assets/.</summary>
        public InstalledApp(string folder)
        {
            resources = Path.Combine(folder, "Resources");
            assets = Path.Combine(folder, "Assets");
            Manifest = XDocument.Load(Path.Combine(folder, "AndroidManifest.xml")).Root;
            var launcher = Manifest.Descendants("activity").First(a => a.Descendants("category").Any(c => (string)c.Attribute(android + "name") == "android.intent.category.LAUNCHER"));
            Launcher = FindType(Name(launcher));
            Resource = Launcher.Assembly.GetTypes().First(t => t.Name == "Resource" && t.GetMethod("UpdateIdValues", Type.EmptyTypes) != null);
            Values = Directory.GetFiles(Path.Combine(resources, "values"), "*.xml")
                .SelectMany(f => XDocument.Load(f).Root.Elements().Where(e => e.Attribute("name") != null))
                .ToDictionary(e => e.Name.LocalName + "/" + (string)e.Attribute("name"), e => e.Value.Replace("\\'", "'").Replace("\\n", "\n"));
        }

        public XElement Manifest { get; }

        /// <summary>The activity that the manifest starts from the launcher.</summary>
        public Type Launcher { get; }

        /// <summary>The app's Resource class, whose nested classes (Id, Layout, String...) number the resources.</summary>
        public Type Resource { get; }

        /// <summary>The values files' entries by "type/name", e.g. "string/app_name".</summary>
        public Dictionary<string, string> Values { get; }

        /// <summary>The Application class the manifest names, or null.</summary>
        public Type Application => Name(Manifest.Element("application")) is string name ? FindType(name) : null;

        public IEnumerable<string> Permissions => Manifest.Elements("uses-permission").Select(Name);

        /// <summary>The service whose intent filter takes the action.</summary>
        public Type Service(string action) => FindType(Name(Manifest.Descendants("service")
            .First(s => s.Descendants("action").Any(a => Name(a) == action))));

        static string Name(XElement element) => (string)element?.Attribute(android + "name");

        /// <summary>The value of Resource.{kind}.{name}, or 0.</summary>
        public int Id(string kind, string name) =>
            Resource.GetNestedTypes().FirstOrDefault(t => string.Equals(t.Name, kind, StringComparison.OrdinalIgnoreCase))?.GetField(name)?.GetValue(null) as int? ?? 0;

        /// <summary>The name of the resource numbered id among Resource.{kind}, or null.</summary>
        public string NameOf(string kind, int id)
        {
            if (!names.TryGetValue(kind, out var byId))
                names[kind] = byId = (Resource.GetNestedType(kind)?.GetFields() ?? new FieldInfo[0]).Where(f => f.FieldType == typeof(int))
                    .GroupBy(f => (int)f.GetValue(null)).ToDictionary(g => g.Key, g => g.First().Name);
            return byId.TryGetValue(id, out var name) ? name : null;
        }

        public string GetString(int id) => Value("string", "String", id);

        /// <summary>The file that the app ships in Assets/ (file:///android_asset/).</summary>
        public Stream OpenAsset(string fileName)
        {
            var file = Path.Combine(assets, fileName);
            return File.Exists(file) ? File.OpenRead(file) : throw new FileNotFoundException(fileName);
        }

        public Color GetColor(int id) => Color.ParseColor(Value("color", "Color", id));

        string Value(string type, string kind, int id) =>
            Values.TryGetValue(type + "/" + NameOf(kind, id), out var value) ? value : throw new KeyNotFoundException($"{kind} resource ID #0x{id:x}");

        /// <summary>The layout's views, built as Android's inflater builds them; parent gives the root its layout parameters.</summary>
        public View Inflate(Context context, int layoutId, ViewGroup parent)
        {
            if (!layouts.TryGetValue(layoutId, out var layout))
            {
                var name = NameOf("Layout", layoutId) ?? throw new KeyNotFoundException($"Layout resource ID #0x{layoutId:x}");
                var file = new[] { ".axml", ".xml" }.Select(ext => Path.Combine(resources, "layout", name + ext)).First(File.Exists);
                layouts[layoutId] = layout = XDocument.Load(file).Root;
            }
            return Build(context, layout, parent);
        }

        View Build(Context context, XElement element, ViewGroup parent)
        {
            var view = element.Name.LocalName == "fragment"
                ? Fragment((FragmentActivity)context, element)
                : (View)Activator.CreateInstance(ViewType(element.Name.LocalName), context, new LayoutAttributes());
            foreach (var attribute in element.Attributes().Where(a => a.Name.Namespace == android))
                Apply(view, attribute.Name.LocalName, attribute.Value);
            if (parent != null)
            {
                var layoutParams = parent.LayoutParamsForChild();
                layoutParams.Width = Size((string)element.Attribute(android + "layout_width"), layoutParams.Width);
                layoutParams.Height = Size((string)element.Attribute(android + "layout_height"), layoutParams.Height);
                view.LayoutParameters = layoutParams;
            }
            if (view is ViewGroup group)
                foreach (var child in element.Elements())
                    group.AddView(Build(context, child, group));
            return view;
        }

        /// <summary>A layout's fragment element: the fragment is added to the activity, and its view stands in the element's place.</summary>
        View Fragment(FragmentActivity activity, XElement element)
        {
            var fragment = (Fragment)Activator.CreateInstance(FindType((string)element.Attribute(android + "name")));
            activity.SupportFragmentManager.BeginTransaction().Add(ResourceId((string)element.Attribute(android + "id")), fragment).Commit();
            return fragment.View;
        }

        void Apply(View view, string attribute, string value)
        {
            switch (attribute)
            {
                case "id":
                    view.Id = ResourceId(value);
                    break;
                case "visibility":
                    view.Visibility = value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
                    break;
                case "orientation" when view is LinearLayout linear:
                    linear.Orientation = value == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
                    break;
                case "text" when view is TextView text:
                    text.Text = value.StartsWith("@string/") ? Values["string/" + value.Substring(8)] : value;
                    break;
                case "focusable":
                    view.Focusable = bool.Parse(value);
                    break;
                case "clickable":
                    view.Clickable = bool.Parse(value);
                    break;
            }
        }

        /// <summary>Resource.Id.x for "@+id/x" or "@id/x".</summary>
        int ResourceId(string reference)
        {
            var name = reference.Substring(reference.IndexOf('/') + 1);
            int id = Id("Id", name);
            return id != 0 ? id : throw new KeyNotFoundException($"The layout names @id/{name}, which the app's Resource.Id lacks");
        }

        static int Size(string size, int otherwise) => size switch
        {
            null => otherwise,
            "match_parent" or "fill_parent" => ViewGroup.LayoutParams.MatchParent,
            "wrap_content" => ViewGroup.LayoutParams.WrapContent,
            _ => (int)Math.Round(float.Parse(size.TrimEnd('d', 'p', 's', 'x'), System.Globalization.CultureInfo.InvariantCulture) * (size.EndsWith("px") ? 1 : HostHooks.Current.Density)),
        };

        /// <summary>A framework view by its short name (Android.Widget, Android.Views, Android.Webkit), else the class of the full name.</summary>
        Type ViewType(string name)
        {
            if (!viewTypes.TryGetValue(name, out var type))
                viewTypes[name] = type = name.Contains('.')
                    ? FindType(name)
                    : new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => typeof(View).Assembly.GetType(ns + name)).First(t => t != null);
            return type;
        }

        /// <summary>The class of the full name: from the assembly named like its namespace, else from those loaded.</summary>
        public static Type FindType(string name)
        {
            for (var prefix = name; prefix.Contains('.'); prefix = prefix.Substring(0, prefix.LastIndexOf('.')))
            {
                try
                {
                    if (Assembly.Load(prefix).GetType(name) is Type type)
                        return type;
                }
                catch (FileNotFoundException)
                {
                }
            }
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null)
                ?? throw new TypeLoadException($"No class {name} is loaded");
        }

        /// <summary>A layout element's attributes, as a view's constructor gets them; the views read none of them.</summary>
        sealed class LayoutAttributes : Java.Lang.Object, IAttributeSet
        {
        }
    }
}
