namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Members of <see cref="BaseElement"/> that callers reach through the element interfaces and
    /// that <see cref="IBaseElement"/> does not declare: a WPF type stays out of interface members
    /// (see <see cref="IContainsIcons"/>).
    /// </summary>
    public static class BaseElementExtensions
    {
        extension(IBaseElement element)
        {
            /// <summary>The element's image (<see cref="BaseElement.DefaultWpfImage"/>).</summary>
            public System.Windows.Controls.Image DefaultWpfImage => (element as BaseElement)?.DefaultWpfImage;
        }
    }
}
