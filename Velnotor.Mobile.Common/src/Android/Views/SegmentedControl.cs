/*
 * A RadioGroup that shows a horizontal row of equal-width segment buttons. SetSegments rebuilds
 * every child from the labels and gives the button at index i the id i + ButtonIdOffset.
 * SelectedSegment converts between that index and the RadioGroup's checked id. MindStyle,
 * SelectedColor and NonSelectedColor are copied into each button when it is created, so they must
 * be set before SetSegments.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Util;
using System;
using System.Collections.Generic;

namespace Velnotor.Mobile.Common.Android.Views
{
    public sealed class SegmentedControl : RadioGroup
    {
        public SegmentedControl(Context context) : base(context)
        {
            Initialise();
        }

        public SegmentedControl(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialise();
        }

        public void SetEnabled(bool enabled)
        {
            // Only the child buttons are enabled or disabled, not the group itself.
            for (var i = 0; i < ChildCount; ++i)
            {
                GetChildAt(i).Enabled = enabled;
            }
        }

        public int ButtonIdOffset { get; set; }
        public bool MindStyle { get; set; }

        public void SetSegments(List<string> labels)
        {
            RemoveAllViews();

            // Each button has width 0 and weight 1 out of a total equal to the label count, so
            // with 3 labels each button takes a third of the width.
            WeightSum = labels.Count;

            for (var i = 0; i < labels.Count; ++i)
            {
                SegmentedControlButtonBase v = MindStyle ? new SegmentedControlButtonMind(Context) : new SegmentedControlButton(Context);
                // The first test is i == 0, so with a single label that button is marked First
                // rather than Last.
                var position = i == 0
                    ? SegmentedControlButtonBase.ButtonPositionEnum.First
                    : i == (labels.Count - 1)
                        ? SegmentedControlButtonBase.ButtonPositionEnum.Last
                        : SegmentedControlButtonBase.ButtonPositionEnum.Middle;
                var param = new LayoutParams(0, LayoutParams.WrapContent, 1);
                // For example, with offset 100 the third button gets id 102.
                v.Id = i + ButtonIdOffset;
                v.Text = labels[i];
                v.ButtonPosition = position;
                v.SelectedColor = SelectedColor;
                v.NonSelectedColor = NonSelectedColor;

                AddView(v, param);
            }
        }

        public Color NonSelectedColor { get; set; }
        public Color SelectedColor { get; set; }
        public Color MindColor { get; set; }

        public int SelectedSegment
        {
            // When nothing is checked, CheckedRadioButtonId is -1, so with offset 100 this returns
            // -101.
            get { return CheckedRadioButtonId - ButtonIdOffset; }
            set { Check(value + ButtonIdOffset); }
        }

        public override void Check(int id)
        {
            base.Check(id);
            // Forces a redraw after the checked button changes.
            Invalidate();
        }

        private void Initialise()
        {
            Orientation = Orientation.Horizontal;
            NonSelectedColor = Color.White;
            SelectedColor = Color.Blue;
        }
    }
}
