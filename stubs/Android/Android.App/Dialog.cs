// Stand-in for the Android host: Android.App dialogs. A shown dialog stands in
// Stubs.Android.HostHooks.Current.Dialogs until it is dismissed, so the host can read and press it.
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Stubs.Android;

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        Window window;

        public Dialog(Context context) => Context = context;

        public Context Context { get; }

        public Window Window => window ??= new Window(Context);

        public bool IsShowing { get; private set; }

        /// <summary>Whether Back cancels the dialog.</summary>
        public bool Cancelable { get; private set; } = true;

        public void SetCancelable(bool flag) => Cancelable = flag;

        public void SetContentView(int layoutResId)
        {
            Window.SetContent(HostHooks.Current.Inflate(Context, layoutResId, null));
        }

        public void Show()
        {
            IsShowing = true;
            lock (HostHooks.Current.Dialogs)
                if (!HostHooks.Current.Dialogs.Contains(this))
                    HostHooks.Current.Dialogs.Add(this);
        }

        /// <summary>
        /// Hide dismisses the dialog in this stub and takes it off the host's list, unlike Android,
        /// where hide only makes the dialog invisible so that a later Show brings it back.
        /// </summary>
        public void Hide() => Dismiss();

        public void Dismiss()
        {
            IsShowing = false;
            lock (HostHooks.Current.Dialogs)
                HostHooks.Current.Dialogs.Remove(this);
        }

        public void Cancel() => Dismiss();
    }

    public class DialogClickEventArgs : EventArgs
    {
    }

    /// <summary>A dialog with a title, a message or view, and buttons; pressing a button runs its handler and dismisses the dialog.</summary>
    public class AlertDialog : Dialog
    {
        public const int ButtonPositive = -1;
        public const int ButtonNegative = -2;

        Button positive, negative;

        protected AlertDialog(Context context) : base(context)
        {
        }

        public string Title { get; private set; }

        public string Message { get; private set; }

        public View View { get; private set; }

        /// <summary>The dialog's button (ButtonPositive or ButtonNegative), or null when it has none.</summary>
        public Button GetButton(int whichButton) =>
            whichButton == ButtonPositive ? positive : whichButton == ButtonNegative ? negative : null;

        Button MakeButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            if (text == null)
                return null;
            var button = new Button(Context) { Text = text };
            button.Click += (s, e) =>
            {
                handler?.Invoke(this, new DialogClickEventArgs());
                Dismiss();
            };
            return button;
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            string title, message, positiveText, negativeText;
            View view;
            EventHandler<DialogClickEventArgs> positiveHandler, negativeHandler;

            public Builder(Context context) => this.context = context;

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                positiveText = text;
                positiveHandler = handler;
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                negativeText = text;
                negativeHandler = handler;
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context) { Title = title, Message = message, View = view };
                dialog.positive = dialog.MakeButton(positiveText, positiveHandler);
                dialog.negative = dialog.MakeButton(negativeText, negativeHandler);
                // Only the custom view becomes the window's content here; the title, message and
                // buttons are kept as properties, unlike Android, which lays them all out in the
                // dialog.
                dialog.Window.SetContent(view);
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context)
        {
        }
    }
}
