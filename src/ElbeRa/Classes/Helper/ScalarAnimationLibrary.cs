using Windows.UI.Composition;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Hosting;

namespace ElbeRa.Classes.Helper
{
    /// <summary>
    /// Scalar (composition) animations of a page; Init takes the compositor they are made with.
    /// </summary>
    public class ScalarAnimationLibrary
    {
        private Compositor compositor;

        public void Init(Page page)
        {
            compositor = ElementCompositionPreview.GetElementVisual(page).Compositor;
        }
    }
}
