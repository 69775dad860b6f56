/*
 * Filter screen holding grouped lists of text and flag pairs, which it can dismiss.
 */
using System;
using System.Collections.Generic;

namespace Velnotor.Mobile.Common.Views
{
    public interface IQuickFilterView : IView
    {
        List<List<Tuple<string,bool>>> Items { get; set; }
        void Dismiss();
    }
}
