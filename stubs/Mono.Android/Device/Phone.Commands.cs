// Part of the device stand-in: what a person does with the phone, one command a line, and what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace DeviceHost
{
    public static partial class Phone
    {
        /// <summary>Commands the device program adds (for example `vehicle`): the handler gets the words after the name.</summary>
        public static readonly Dictionary<string, Action<string[]>> ExtraCommands = new Dictionary<string, Action<string[]>>();

        public const string Help =
            "screen | tap <id|text> [n] | type <id> <text> | item <id> <row> | back | account <name> <email> | contact <name> <number>\n" +
            "location <lat> <lng> | location on|off | open <url> | push key=value ... | alarms | fire <n> | notification <n>\n" +
            "hangup | widget | widget tap <id> | wait <ms> | vehicle on|off | vehicle nmea <sentence> | vehicle kill | quit";

        static string lastScreen;

        /// <summary>Runs one command; prints what changed. False for `quit`.</summary>
        public static bool Execute(string line)
        {
            var words = Split(line);
            if (words.Count == 0)
                return true;
            var cmd = words[0].ToLowerInvariant();
            var args = words.Skip(1).ToArray();
            try
            {
                switch (cmd)
                {
                    case "quit":
                    case "exit":
                        return false;
                    case "help":
                        Print(Help);
                        return true;
                    case "screen":
                        WaitIdle();
                        PrintScreen(force: true);
                        return true;
                    case "tap":
                        Act(() => Tap(args[0], args.Length > 1 ? int.Parse(args[1]) : 1));
                        break;
                    case "type":
                        Act(() => TypeText(args[0], string.Join(" ", args.Skip(1))));
                        break;
                    case "item":
                        Act(() => Item(args[0], int.Parse(args[1])));
                        break;
                    case "back":
                        Act(Back);
                        break;
                    case "account":
                        AddAccount(args[0], args[1]);
                        Print("Account added: " + args[0] + " <" + args[1] + ">");
                        return true;
                    case "contact":
                        AddContact(args[0], args[1]);
                        Print("Contact added: " + args[0] + " " + args[1]);
                        return true;
                    case "location":
                        if (args[0] == "on" || args[0] == "off")
                            SetLocationEnabled(args[0] == "on");
                        else
                            SetLocation(double.Parse(args[0], CultureInfo.InvariantCulture), double.Parse(args[1], CultureInfo.InvariantCulture));
                        break;
                    case "open":
                        StartActivity(App, new Intent(Intent.ActionView, Android.Net.Uri.Parse(args[0])).AddFlags(ActivityFlags.NewTask), -1);
                        break;
                    case "push":
                        Push(args);
                        break;
                    case "alarms":
                        lock (gate)
                            for (int i = 0; i < Alarms.Count; i++)
                                Print("#" + i + " " + Alarms[i]);
                        if (Alarms.Count == 0)
                            Print("(no alarms)");
                        return true;
                    case "fire":
                        if (!Fire(int.Parse(args[0])))
                            Print("No alarm #" + args[0]);
                        break;
                    case "notification":
                        if (!TapNotification(int.Parse(args[0])))
                            Print("No notification #" + args[0]);
                        break;
                    case "hangup":
                        if (!HangUp())
                            Print("No call in progress");
                        break;
                    case "widget":
                        if (args.Length >= 2 && args[0] == "tap")
                        {
                            if (!TapWidget(AppResources.IdOf("id", args[1])))
                                Print("The widget has no action on " + args[1]);
                            break;
                        }
                        var root = Widget();
                        Print(root == null ? "(no widget)" : "== widget ==\n" + Describe(root));
                        return true;
                    case "wait":
                        AdvanceTime(long.Parse(args[0]));
                        break;
                    default:
                        if (ExtraCommands.TryGetValue(cmd, out var handler))
                        {
                            handler(args);
                            break;
                        }
                        Print("Unknown command. " + Help);
                        return true;
                }
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
            {
                Print("Usage: " + Help);
                return true;
            }
            catch (DeviceException e)
            {
                Print(e.Message);
                return true;
            }
            WaitIdle();
            PrintScreen(force: false);
            return true;
        }

        static void Act(Action action)
        {
            Exception error = null;
            Send(() =>
            {
                try { action(); }
                catch (DeviceException e) { error = e; }
                catch (Exception e) { OnUncaughtException(e); }
            });
            if (error != null)
                throw error;
        }

        sealed class DeviceException : Exception
        {
            public DeviceException(string message) : base(message) { }
        }

        static List<string> Split(string line)
        {
            var words = new List<string>();
            var sb = new StringBuilder();
            bool quoted = false, any = false;
            foreach (var c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    any = true;
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (sb.Length > 0 || any)
                        words.Add(sb.ToString());
                    sb.Clear();
                    any = false;
                }
                else
                    sb.Append(c);
            }
            if (sb.Length > 0 || any)
                words.Add(sb.ToString());
            return words;
        }

        /// <summary>The root of what is on screen: the top dialog, else the top activity's content.</summary>
        static View ScreenRoot()
        {
            var top = TopActivity;
            if (top == null)
                return null;
            var dialog = top.Dialogs.LastOrDefault(d => d.IsShowing);
            return dialog != null ? dialog.Content : top.Content;
        }

        static string NameOf(View v) => v.DeviceName ?? (v.Id > 0 ? AppResources.NameOf(v.Id) : null);

        static IEnumerable<View> Find(string key)
        {
            var root = ScreenRoot() ?? throw new DeviceException("The app shows no screen.");
            var visible = ViewTree.Visible(root).Select(x => x.View).ToList();
            var byName = visible.Where(v => NameOf(v) == key).ToList();
            if (byName.Count > 0)
                return byName;
            return visible.Where(v => v is TextView t && string.Equals(t.Text?.Trim(), key, StringComparison.OrdinalIgnoreCase)
                || v is ImageView i && i.ImageSource == key);
        }

        static void Tap(string key, int nth)
        {
            if (key == "home" && !Find(key).Any())
            {
                TopActivity?.OnOptionsItemSelected(new DeviceMenuItem(Android.Resource.Id.Home));
                return;
            }
            var target = Find(key).Skip(nth - 1).FirstOrDefault() ?? throw new DeviceException("Nothing to tap: " + key);
            if (!target.Enabled)
                throw new DeviceException(key + " is disabled.");
            View v = target;
            while (v != null && !v.IsTappable)
                v = v.Parent as View;
            (v ?? target).PerformClick();
        }

        static void TypeText(string key, string text)
        {
            var target = Find(key).OfType<TextView>().FirstOrDefault() ?? throw new DeviceException("No text field: " + key);
            target.RequestFocus();
            // The whole text is set in one step, with no key events, unlike typing on a real
            // keyboard, which enters it one key at a time.
            target.Text = text;
        }

        static void Item(string key, int row)
        {
            var list = Find(key).FirstOrDefault() ?? throw new DeviceException("No list: " + key);
            if (!list.DeviceItem(row))
                throw new DeviceException(key + " has no row " + row + ".");
        }

        static void Back()
        {
            var top = TopActivity ?? throw new DeviceException("The app shows no screen.");
            var dialog = top.Dialogs.LastOrDefault(d => d.IsShowing);
            if (dialog != null)
                dialog.OnBackPressed();
            else
                top.OnBackPressed();
        }

        /// <summary>A push message arrives: the app's receivers for it get the key=value pairs as extras.</summary>
        static void Push(string[] pairs)
        {
            // The broadcast carries only the typed pairs, each value as a string, and a pair with
            // no = gets an empty value. A message delivered by Firebase Cloud Messaging would also
            // carry fields the service adds, such as the sender and the message id.
            var intent = new Intent("com.google.android.c2dm.intent.RECEIVE");
            foreach (var p in pairs)
            {
                var kv = p.Split('=', 2);
                intent.PutExtra(kv[0], kv.Length > 1 ? kv[1] : "");
            }
            PushReceived?.Invoke(intent);
            SendBroadcast(App, intent);
        }

        /// <summary>Raised for each push message (the messaging library's service listens here).</summary>
        internal static event Action<Intent> PushReceived;

        /// <summary>What the screen shows now, as text.</summary>
        public static string Screen()
        {
            string text = null;
            Send(() =>
            {
                var top = TopActivity;
                if (top == null)
                {
                    text = "(the app has no screen open)";
                    return;
                }
                var dialog = top.Dialogs.LastOrDefault(d => d.IsShowing);
                var root = (ViewGroup)ScreenRoot();
                text = "== " + top.GetType().Name + (dialog != null ? " · dialog ==" : " ==") + "\n"
                    + string.Join("\n", root.DeviceChildren.Select(Describe).Where(d => d.Length > 0));
            });
            return text;
        }

        static void PrintScreen(bool force)
        {
            var text = Screen();
            if (force || text != lastScreen)
                Print(text);
            lastScreen = text;
        }

        /// <summary>One line a view that has a name or shows something, indented under the views that do.</summary>
        public static string Describe(View root)
        {
            var sb = new StringBuilder();
            Describe(root, 0, sb, null);
            return sb.ToString().TrimEnd();
        }

        static void Describe(View v, int depth, StringBuilder sb, string rowLabel)
        {
            if (v.Visibility != ViewStates.Visible)
                return;
            var name = NameOf(v);
            var text = v.DeviceText;
            bool line = name != null || text != null || rowLabel != null;
            if (line)
            {
                sb.Append(' ', depth * 2);
                if (rowLabel != null)
                    sb.Append(rowLabel).Append(' ');
                if (name != null)
                    sb.Append('[').Append(name).Append("] ");
                sb.Append(text ?? v.GetType().Name);
                if (!v.Enabled)
                    sb.Append(" (disabled)");
                if (v.Selected && !(v is ImageView))
                    sb.Append(" (selected)");
                sb.Append('\n');
            }
            int i = 0;
            bool rows = v.DeviceRows;
            foreach (var c in v.DeviceChildren)
                Describe(c, line ? depth + 1 : depth, sb, rows ? "#" + i++ : null);
        }
    }
}
