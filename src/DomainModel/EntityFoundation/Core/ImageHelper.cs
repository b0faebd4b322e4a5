/*
 * Extension methods that return a WPF image with one overlay in a fixed corner, all through
 * IconHelper.AddWpfOverlay: the lock at bottom-left, link and error at bottom-right, and the
 * default marker at top-right.
 */
using System.Windows.Controls;
using torneTec.ZalmeRa.DomainModel.Properties;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    public static class ImageHelper
    {
        public static Image LockWpfImage(this Image image)
        {
            return IconHelper.AddWpfOverlay(image, OverlayImages.Locked, ImageCornerEnum.BottomLeft);
        }

        public static Image ReferenceWpfImage(this Image image)
        {
            return IconHelper.AddWpfOverlay(image, OverlayImages.Link, ImageCornerEnum.BottomRight);
        }

        /// <summary>
        /// Targets the same corner as ReferenceWpfImage.
        /// </summary>
        public static Image FaultyWpfImage(this Image image)
        {
            return IconHelper.AddWpfOverlay(image, OverlayImages.Error, ImageCornerEnum.BottomRight);
        }

        public static Image DefaultWpfImage(this Image image)
        {
            return IconHelper.AddWpfOverlay(image, OverlayImages.Default, ImageCornerEnum.TopRight);
        }
    }
}
