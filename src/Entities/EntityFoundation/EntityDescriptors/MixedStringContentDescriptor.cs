using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Mixed content made of text only (e.g. a formula), stored as text entries of the element's
    /// list of <see cref="MixedContentElement"/>.
    /// </summary>
    public class MixedStringContentDescriptor : MixedContentDescriptor, IMixedStringContentDescriptor
    {
        public MixedStringContentDescriptor(string name, BaseElement owner, Func<BaseElement, IList<MixedContentElement>> getList, bool isVisible)
            : base(name, owner, getList, isVisible)
        {
        }
    }
}
