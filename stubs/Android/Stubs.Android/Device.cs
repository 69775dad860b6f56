// Stand-in for the Android host: the host's runtime, and the API through which tests, tries and
// stubs/AndroidDevice work it. A Device is a fresh install of the app found beside the running
// program (its manifest and resources); Start starts it as Android does: the resource ids, the
// Application class, then the MainLauncher activity. Activities go through their lifecycle as they
// start and finish; one main thread (the caller's) runs a queue that RunOnUiThread, starts,
// finishes and permission answers go through. Background tasks that the app starts from the main
// thread, and the tasks those start, are tracked, so that RunUntilIdle waits for their results.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Firebase.Iid;
using Firebase.Messaging;

namespace Stubs.Android
{
    public sealed class Device : HostHooks, IDisposable
    {
        /// <summary>A background task that has run this long and now waits (a refresh loop asleep) no longer keeps the app busy.</summary>
        const int ParkedAfterMilliseconds = 3000;
        const int ScreenWidth = 480, ScreenHeight = 800;

        readonly InstalledApp app;
        readonly object gate = new object();
        readonly Queue<Action> queue = new Queue<Action>();
        readonly Dictionary<Task, (Thread Thread, long Queued)> background = new Dictionary<Task, (Thread, long)>();
        readonly List<Activity> activities = new List<Activity>();
        readonly HashSet<string> granted = new HashSet<string>();
        readonly TaskTracker tracker;
        Thread mainThread = Thread.CurrentThread;
        Task inline;
        bool crashed;

        /// <summary>Installs the app from the folder (by default the running program's): AndroidManifest.xml and Resources/.</summary>
        public Device(string folder = null)
        {
            app = new InstalledApp(folder ?? AppContext.BaseDirectory);
            tracker = new TaskTracker(this);
            PackageName = (string)app.Manifest.Attribute("package");
            VersionName = (string)app.Manifest.Attributes().FirstOrDefault(a => a.Name.LocalName == "versionName") ?? VersionName;
            ApplicationLabel = app.Values.GetValueOrDefault("string/app_name", ApplicationLabel);
            Current = this;
        }

        /// <summary>The activity in front, resumed; null when none is.</summary>
        public Activity Activity { get; private set; }

        public bool InBackground { get; private set; }

        public bool Exited { get; private set; }

        /// <summary>Starts the app as the launcher does; an exception the app throws comes out here, as its crash.</summary>
        public void Start() => Do(() =>
        {
            ResourceIdManager.UpdateIdValues();
            if (app.Application is System.Type application)
            {
                Application.Instance = (Application)Activator.CreateInstance(application);
                Application.Instance.OnCreate();
            }
            StartActivity(Application.Context, GetLaunchIntent(PackageName));
        });

        /// <summary>
        /// The app's process ends and the launcher starts it again: its activities are destroyed and
        /// its queued work dropped, while what it stored (preferences, secure storage) stays. The
        /// app's statics live on in this process: a test resets those a new process begins without.
        /// </summary>
        public void Restart()
        {
            if (!crashed && !Exited)
                Do(() =>
                {
                    InBackground = true;
                    Pause();
                    foreach (var activity in activities.AsEnumerable().Reverse().ToArray())
                        Destroy(activity);
                });
            lock (gate)
                queue.Clear();
            activities.Clear();
            crashed = Exited = InBackground = false;
            Start();
        }

        /// <summary>The shown view with the id (Resource.Id's name), in the top dialog first, else in the activity.</summary>
        public View Find(string id)
        {
            int number = app.Id("Id", id);
            if (number == 0)
                throw new ArgumentException($"The app has no id named {id}");
            return Windows().Reverse().Select(w => w.FindViewById(number)).FirstOrDefault(v => v != null && IsShown(v))
                ?? throw new InvalidOperationException($"No view {id} is shown:\n{Screen()}");
        }

        /// <summary>Taps the view; a disabled view takes no tap.</summary>
        public void Tap(string id)
        {
            var view = Find(id);
            Do(() =>
            {
                if (view.Enabled)
                    view.PerformClick();
            });
        }

        /// <summary>Focuses the text field and puts the text in it; a disabled field takes no typing.</summary>
        public void Type(string id, string text)
        {
            var view = (TextView)Find(id);
            Do(() =>
            {
                if (!view.Enabled)
                    return;
                view.RequestFocus();
                view.Text = text;
            });
        }

        /// <summary>Taps the check box or radio button if it is not yet in the state.</summary>
        public void Check(string id, bool isChecked)
        {
            var button = (CompoundButton)Find(id);
            Do(() =>
            {
                if (button.Checked != isChecked && button.Enabled)
                    button.PerformClick();
            });
        }

        /// <summary>Taps the shown view with the text as a finger does, down then up: for a view with no id.</summary>
        public void TapText(string text)
        {
            var view = Windows().Reverse().SelectMany(Descendants).FirstOrDefault(v => TextOf(v) == text && IsShown(v))
                ?? throw new InvalidOperationException($"No view \"{text}\" is shown:\n{Screen()}");
            Do(() =>
            {
                foreach (var action in new[] { MotionEventActions.Down, MotionEventActions.Up })
                    view.DispatchTouchEvent(MotionEvent.Obtain(0, 0, action, 0, 0, MetaKeyStates.None));
            });
        }

        /// <summary>Turns the date picker in the top dialog to the date.</summary>
        public void PickDate(DateTime date)
        {
            var picker = Descendants(Dialogs.LastOrDefault()?.Window.DecorView).OfType<DatePicker>().FirstOrDefault()
                ?? throw new InvalidOperationException("No date picker is shown");
            Do(() => picker.UpdateDate(date.Year, date.Month - 1, date.Day));
        }

        /// <summary>Taps the map of the activity's map fragment with the id.</summary>
        public void TapMap(string id)
        {
            var map = (SupportMapFragment)((FragmentActivity)Activity).SupportFragmentManager.FindFragmentById(app.Id("Id", id));
            Do(() => map.Map.PerformMapClick());
        }

        /// <summary>Picks the spinner's item, taps the list's row (headers counted), or taps the radio group's button at the position.</summary>
        public void PickRow(string id, int position)
        {
            var list = Find(id);
            Do(() =>
            {
                if (list is Spinner spinner)
                    spinner.SetSelection(position);
                else if (list is RadioGroup group)
                    group.GetChildAt(position).PerformClick();
                else
                    ((AdapterView)list).PerformItemClick(position);
            });
        }

        /// <summary>Presses the top dialog's button with the text.</summary>
        public void Press(string button)
        {
            var dialog = Dialogs.LastOrDefault() as AlertDialog ?? throw new InvalidOperationException("No dialog with buttons is shown");
            var pressed = new[] { AlertDialog.ButtonPositive, AlertDialog.ButtonNegative }.Select(dialog.GetButton).FirstOrDefault(b => b?.Text == button)
                ?? throw new InvalidOperationException($"The dialog has no button {button}");
            Do(() => pressed.PerformClick());
        }

        /// <summary>Back: cancels the top dialog if it may be cancelled, else goes to the activity in front.</summary>
        public void Back() => Do(() =>
        {
            var dialog = Dialogs.LastOrDefault();
            if (dialog == null)
                Activity?.OnBackPressed();
            else if (dialog.Cancelable)
                dialog.Cancel();
        });

        /// <summary>Hands the message to the app's messaging service, on a background thread as Firebase does.</summary>
        public void DeliverPush(string from, IDictionary<string, string> data)
        {
            var service = (FirebaseMessagingService)Activator.CreateInstance(app.Service("com.google.firebase.MESSAGING_EVENT"));
            Task delivery = null;
            Do(() => delivery = Task.Factory.StartNew(() => service.OnMessageReceived(new RemoteMessage(from, data))));
            delivery.GetAwaiter().GetResult();
        }

        /// <summary>Firebase hands the app a new push token: the app's instance id service hears of it.</summary>
        public void RefreshPushToken(string token)
        {
            FirebaseToken = token;
            var service = (FirebaseInstanceIdService)Activator.CreateInstance(app.Service("com.google.firebase.INSTANCE_ID_EVENT"));
            Do(service.OnTokenRefresh);
        }

        /// <summary>Taps the notification showing the text: its intent is sent, and it goes if it cancels itself.</summary>
        public void TapNotification(string text)
        {
            var tapped = Notifications.LastOrDefault(n => n.Value.Text == text);
            if (tapped.Value == null)
                throw new InvalidOperationException($"No notification shows {text}");
            Do(() =>
            {
                if (tapped.Value.AutoCancel)
                    Notifications.Remove(tapped.Key);
                tapped.Value.ContentIntent?.Send();
            });
        }

        /// <summary>Runs the main queue until it is empty and no background task is running, short of those parked.</summary>
        public void RunUntilIdle()
        {
            mainThread = Thread.CurrentThread;
            long deadline = Environment.TickCount64 + 60000;
            while (true)
            {
                Action next;
                lock (gate)
                {
                    while (queue.Count == 0 && !Idle())
                    {
                        if (Environment.TickCount64 > deadline)
                            throw new TimeoutException("The app was still busy after a minute");
                        Monitor.Wait(gate, 10);
                    }
                    if (queue.Count == 0)
                        return;
                    next = queue.Dequeue();
                }
                Execute(next);
            }
        }

        /// <summary>The screen as text: the activity, each shown view (type, id, text or state), dialogs, toasts and notifications.</summary>
        public string Screen()
        {
            var text = new StringBuilder();
            text.AppendLine(Exited ? "(the app has exited)" : Activity != null ? "Activity " + Activity.GetType().Name
                : InBackground ? "(the app is in the background)" : "(no activity is shown)");
            if (Activity != null)
                Print(text, Activity.Window.DecorView, 1);
            if (Activity is FragmentActivity withFragments)
                foreach (var map in withFragments.SupportFragmentManager.Fragments.OfType<SupportMapFragment>().Where(f => f.View != null && IsShown(f.View)))
                {
                    text.AppendLine($"Map #{app.NameOf("Id", map.Id)} with {map.Map.Polylines.Count} line(s)");
                    foreach (var marker in map.Map.Markers)
                        text.AppendLine($"  Marker{Quote(marker.Title)} at {marker.Position.Latitude}, {marker.Position.Longitude}");
                }
            foreach (var dialog in Dialogs.ToArray())
            {
                var alert = dialog as AlertDialog;
                text.AppendLine($"{dialog.GetType().Name}{Quote(alert?.Title)}{Quote(alert?.Message)}" +
                    string.Concat(new[] { AlertDialog.ButtonPositive, AlertDialog.ButtonNegative }.Select(b => alert?.GetButton(b)).Where(b => b != null).Select(b => $" [{b.Text}]")));
                Print(text, dialog.Window.DecorView, 1);
            }
            foreach (var toast in Toasts.ToArray())
                text.AppendLine("Toast" + Quote(toast.Text));
            foreach (var notification in Notifications.ToArray())
                text.AppendLine($"Notification {notification.Key}{Quote(notification.Value.Title)}{Quote(notification.Value.Text)}");
            return text.ToString();
        }

        /// <summary>Closes the app: the activities are paused and destroyed; after a crash the process is simply gone.</summary>
        public void Dispose()
        {
            if (!crashed && !Exited)
                Do(() =>
                {
                    Pause();
                    foreach (var activity in activities.AsEnumerable().Reverse().ToArray())
                        Destroy(activity);
                });
            Current = new HostHooks();
        }

        void Print(StringBuilder text, View view, int depth)
        {
            if (view.Visibility != ViewStates.Visible)
                return;
            var name = app.NameOf("Id", view.Id);
            var viewText = TextOf(view);
            if (name != null || !string.IsNullOrEmpty(viewText) || view is CompoundButton)
            {
                text.Append(' ', depth++ * 2).Append(view.GetType().Name).Append(name == null ? "" : " #" + name).Append(Quote(viewText));
                if (view is CompoundButton button)
                    text.Append(button.Checked ? " [x]" : " [ ]");
                if (view is Spinner spinner)
                    text.Append(" selected ").Append(spinner.SelectedItemPosition);
                text.AppendLine(view.Enabled ? "" : " (disabled)");
            }
            if (view is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                {
                    if (view is AdapterView)
                        text.Append(' ', depth * 2).Append("row ").Append(i).AppendLine();
                    Print(text, group.GetChildAt(i), view is AdapterView ? depth + 1 : depth);
                }
        }

        static IEnumerable<View> Descendants(View view) => view == null ? Enumerable.Empty<View>()
            : new[] { view }.Concat(view is ViewGroup group ? Enumerable.Range(0, group.ChildCount).SelectMany(i => Descendants(group.GetChildAt(i))) : Enumerable.Empty<View>());

        static string Quote(string text) => string.IsNullOrEmpty(text) ? "" : $" \"{text}\"";

        /// <summary>The text the view shows: its most derived Text, as a view class may declare its own; a web view's page as text.</summary>
        static string TextOf(View view)
        {
            if (view is global::Android.Webkit.WebView page)
                return page.Data == null ? null : global::Android.Text.Html.FromHtml(page.Data).ToString();
            for (var type = view.GetType(); type != typeof(View); type = type.BaseType)
                if (type.GetProperty("Text", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) is PropertyInfo text && text.PropertyType == typeof(string))
                    return (string)text.GetValue(view);
            return null;
        }

        static bool IsShown(View view)
        {
            for (; view != null; view = view.Parent)
                if (view.Visibility != ViewStates.Visible)
                    return false;
            return true;
        }

        /// <summary>The shown windows' views, the activity's first, then the dialogs, oldest first.</summary>
        IEnumerable<View> Windows()
        {
            var windows = new List<View>();
            if (Activity != null)
                windows.Add(Activity.Window.DecorView);
            lock (Dialogs)
                windows.AddRange(Dialogs.Select(d => d.Window.DecorView));
            return windows;
        }

        /// <summary>The user's input: run on the main thread, then until the app is idle.</summary>
        void Do(Action action)
        {
            mainThread = Thread.CurrentThread;
            Execute(action);
            RunUntilIdle();
        }

        /// <summary>Runs the action on the main thread, then a layout pass; tasks it starts are tracked. Its exception is the app's crash.</summary>
        void Execute(Action action)
        {
            var task = new Task(() =>
            {
                action();
                LayoutPass();
            });
            inline = task;
            try
            {
                task.RunSynchronously(tracker);
            }
            finally
            {
                inline = null;
            }
            if (task.Exception == null)
                return;
            crashed = true;
            Exception crash = task.Exception.InnerException;
            while (crash is TargetInvocationException && crash.InnerException != null)
                crash = crash.InnerException;
            ExceptionDispatchInfo.Capture(crash).Throw();
        }

        /// <summary>Attaches, measures and lays out each shown window, then tells the global layout listeners.</summary>
        void LayoutPass()
        {
            foreach (var root in Windows())
            {
                root.DispatchAttachedToWindow();
                root.Measure(View.MeasureSpec.MakeMeasureSpec(ScreenWidth, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(ScreenHeight, MeasureSpecMode.Exactly));
                root.Layout(0, 0, ScreenWidth, ScreenHeight);
                root.ViewTreeObserver.DispatchOnGlobalLayout();
            }
        }

        void Post(Action action)
        {
            lock (gate)
            {
                queue.Enqueue(action);
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>Idle: nothing queued, and each background task parked: running a while and now waiting.</summary>
        bool Idle()
        {
            long now = Environment.TickCount64;
            return queue.Count == 0 && background.Values.All(t =>
                t.Thread != null && (t.Thread.ThreadState & ThreadState.WaitSleepJoin) != 0 && now - t.Queued > ParkedAfterMilliseconds);
        }

        void Launch(Intent intent)
        {
            if ((intent.Flags & ActivityFlags.ClearTop) != 0)
                foreach (var old in activities.SkipWhile(a => a.GetType() != intent.ComponentType).ToArray())
                    old.Finish();
            Pause();
            var activity = (Activity)Activator.CreateInstance(intent.ComponentType);
            activity.Intent = intent;
            activities.Add(activity);
            activity.PerformCreate(null);
            Settle();
        }

        void Destroy(Activity activity)
        {
            if (!activities.Remove(activity))
                return;
            if (Activity == activity)
                Pause();
            activity.PerformDestroy();
            foreach (var dialog in Dialogs.Where(d => d.Context == activity).ToArray())
                dialog.Dismiss();
            activity.Window.DecorView.DispatchDetachedFromWindow();
            Settle();
        }

        void Pause()
        {
            var resumed = Activity;
            Activity = null;
            resumed?.PerformPause();
        }

        /// <summary>Resumes the top activity that is not finishing, unless the app is in the background.</summary>
        void Settle()
        {
            var top = activities.LastOrDefault(a => !a.IsFinishing);
            if (top == Activity || InBackground)
                return;
            Pause();
            Activity = top;
            top?.PerformResume();
        }

        public override void RunOnUiThread(Action action)
        {
            if (Thread.CurrentThread == mainThread)
                action();
            else
                Post(action);
        }

        public override void StartActivity(Context from, Intent intent)
        {
            if (intent.ComponentType != null && typeof(Activity).IsAssignableFrom(intent.ComponentType))
                Post(() => Launch(intent));
        }

        public override void Finish(Activity activity) => Post(() => Destroy(activity));

        public override bool MoveTaskToBack(Activity activity)
        {
            Post(() =>
            {
                InBackground = true;
                Pause();
            });
            return true;
        }

        public override Intent GetLaunchIntent(string packageName) =>
            new Intent(Application.Context, app.Launcher) { Action = "android.intent.action.MAIN" }.SetFlags(ActivityFlags.NewTask);

        public override bool UpdateIdValues()
        {
            app.Resource.GetMethod("UpdateIdValues", System.Type.EmptyTypes).Invoke(null, null);
            return true;
        }

        public override View Inflate(Context context, int layoutId, ViewGroup root) => app.Inflate(context, layoutId, root);

        public override string GetString(int id) => app.GetString(id);

        public override Color GetColor(int id) => app.GetColor(id);

        public override int GetIdentifier(string name, string defType, string defPackage) => app.Id(defType, name);

        public override System.IO.Stream OpenAsset(string fileName) => app.OpenAsset(fileName);

        public override Permission CheckSelfPermission(Context context, string permission)
        {
            lock (granted)
                return granted.Contains(permission) ? Permission.Granted : Permission.Denied;
        }

        /// <summary>The user allows what the manifest asks for.</summary>
        public override void RequestPermissions(Activity activity, string[] permissions, int requestCode) => Post(() =>
        {
            var results = permissions.Select(p => app.Permissions.Contains(p) ? Permission.Granted : Permission.Denied).ToArray();
            lock (granted)
                granted.UnionWith(permissions.Where((p, i) => results[i] == Permission.Granted));
            activity.OnRequestPermissionsResult(requestCode, permissions, results);
        });

        /// <summary>The process ends: no more callbacks, nothing shown.</summary>
        public override void Exit(int status)
        {
            lock (gate)
                queue.Clear();
            activities.Clear();
            Activity = null;
            Exited = true;
        }

        /// <summary>Runs background tasks on the thread pool and keeps track of them; runs the main thread's work inline.</summary>
        sealed class TaskTracker : TaskScheduler
        {
            readonly Device device;

            public TaskTracker(Device device) => this.device = device;

            protected override void QueueTask(Task task)
            {
                long queued = Environment.TickCount64;
                lock (device.gate)
                    device.background[task] = (null, queued);
                ThreadPool.UnsafeQueueUserWorkItem(_ =>
                {
                    lock (device.gate)
                        device.background[task] = (Thread.CurrentThread, queued);
                    TryExecuteTask(task);
                    lock (device.gate)
                    {
                        device.background.Remove(task);
                        Monitor.PulseAll(device.gate);
                    }
                }, null);
            }

            protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued) => task == device.inline && TryExecuteTask(task);

            protected override IEnumerable<Task> GetScheduledTasks()
            {
                lock (device.gate)
                    return device.background.Keys.ToArray();
            }
        }
    }
}
