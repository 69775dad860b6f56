/*
 * A horizontal button that keeps an icon and a label centred together. A separator strip sits at
 * the left edge, then a weight-1 spacer, the image, the text and another weight-1 spacer, so the
 * two spacers split the spare width. The chosen colours are stored so SetEnabled can reapply them
 * with a dimmed alpha when the button is disabled.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Util;
using System;

namespace Velnotor.Mobile.Common.Android.Views
{
    public sealed class CenteredImageButton : LinearLayout
    {
        private View vwSeparator;
        private ImageView imageView;
        private TextView txtView;
        private Color textColor;
        private Color imageColor;
        private Color separatorColor;

        public CenteredImageButton(Context c) : base(c)
        {
            Initialise(c);
        }

        public CenteredImageButton(Context c, IAttributeSet a) : base(c, a)
        {
            Initialise(c);
        }

        public CenteredImageButton(Context c, IAttributeSet a, int s) : base(c, a, s)
        {
            Initialise(c);
        }

        public void SetEnabled(bool value)
        {
            Enabled = value;
            SetColors(textColor, imageColor, separatorColor);
        }

        public void SetColors(Color text, Color image, Color separator)
        {
            textColor = text;
            imageColor = image;
            separatorColor = separator;
            // A disabled button draws text and icon at alpha 0xA0 (160 of 255). For example, white
            // text becomes Argb(160, 255, 255, 255).
            int alpha = Enabled ? 0xFF : 0xA0;

            txtView.SetTextColor(Color.Argb(alpha, text.R, text.G, text.B));
            imageView.SetColorFilter(Color.Argb(alpha, image.R, image.G, image.B));
            // The separator keeps its full colour whether the button is enabled or not.
            vwSeparator.SetBackgroundColor(separator);
        }

        public void SetFont(string name, int size = 13)
        {
            // The typeface comes from BaseFontCache. The size is in dip and is 13 unless the
            // caller gives another.
            txtView.Typeface = BaseFontCache.Get(name);
            txtView.SetTextSize(ComplexUnitType.Dip, size);
        }

        public void SetTextAndImage(string text, int resourceId, bool hasSeparator)
        {
            imageView.SetImageResource(resourceId);
            txtView.Text = text;
            vwSeparator.Visibility = hasSeparator ? ViewStates.Visible : ViewStates.Gone;
        }

        public void SetClickAction(Action clickAction)
        {
            // The action runs on press down, not on release. Each call adds another handler, and
            // earlier ones stay attached.
            Touch += (s, e) =>
            {
                if (e.Event.Action == MotionEventActions.Down)
                {
                    clickAction();
                    e.Handled = true;
                }
                e.Handled = false;
            };
        }

        private void Initialise(Context c)
        {
            Orientation = Orientation.Horizontal;
            SetBackgroundResource(Resource.Drawable.buttoncolorselector);
            SetGravity(GravityFlags.Center);

            // The separator is 1 pixel wide, spans the full height and has weight 0, so it never
            // takes spare width.
            vwSeparator = new View(c) { LayoutParameters = new RadioGroup.LayoutParams(1, LayoutParams.MatchParent, 0.0f) };
            AddView(vwSeparator);

            // This spacer and viewRight both have weight 1 and split the leftover width equally,
            // which centres the image and text.
            var viewLeft = new View(c) { LayoutParameters = new RadioGroup.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent, 1.0f) };
            AddView(viewLeft);

            imageView = new ImageView(c) { LayoutParameters = new RadioGroup.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent, 0.0f) };
            AddView(imageView);

            txtView = new TextView(c) { LayoutParameters = new RadioGroup.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent, 0.0f) };
            // An 8dp left padding, converted by Pixel.FromDp, keeps the label apart from the icon.
            txtView.SetPadding(Pixel.FromDp(8), 0, 0, 0);
            AddView(txtView);

            var viewRight = new View(c) { LayoutParameters = new RadioGroup.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent, 1.0f) };
            AddView(viewRight);

            // Sets the stored colours as well, so SetEnabled works before any call to SetColors.
            SetColors(Color.White, Color.White, Color.Black);
        }
    }
}
