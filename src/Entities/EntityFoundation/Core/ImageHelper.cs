using torneTec.ZalmeRa.Entities.Properties;
using System.Drawing;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The class <c>ImageHelper</c> represents a class that provides extension methods to
    /// load smoothly properties images overlaid with information images.
    /// </summary>
    public static class ImageHelper
    {
        #region --------------------------------------------------------- smoothly winforms images ----------------------------------------------------------

        /// <summary>
        /// Smoothly winforms image as locked overlaid
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>The overlaid image.</returns>
        public static Image LockWinformsImage(this Image image)
        {
            // No corner is passed, so the lock mark goes wherever AddWinformsOverlay places it by
            // default. LockWpfImage also omits the corner, so the two toolkits place the mark the
            // same way.
            return IconHelper.AddWinformsOverlay(image, OverlayIcons._030404_08);
        }

        #endregion --------------------------------------------------------- smoothly winforms images ----------------------------------------------------------

        #region --------------------------------------------------------- smoothly WPF images ----------------------------------------------------------

        /// <summary>
        /// Smoothly WPF image as locked overlaid
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>The overlaid image.</returns>
        public static System.Windows.Controls.Image LockWpfImage(this System.Windows.Controls.Image image)
        {
            // Keep this call's corner choice in step with LockWinformsImage so the lock mark sits
            // in the same place in both toolkits.
            return IconHelper.AddWpfOverlay(image, OverlayImages.Locked);
        }

        #endregion --------------------------------------------------------- smoothly WPF images ----------------------------------------------------------

        #region --------------------------------------------------------- smoothly winforms images ----------------------------------------------------------

        /// <summary>
        /// Smoothly winforms image as reference overlaid
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>The overlaid image.</returns>
        public static Image ReferenceWinformsImage(this Image image)
        {
            // The reference mark sits top right. ReferenceWpfImage uses the same corner, so a
            // change here must be made there too.
            return IconHelper.AddWinformsOverlay(image, OverlayIcons._030400_08, ImageCornerEnum.TopRight);
        }

        #endregion --------------------------------------------------------- smoothly winforms images ----------------------------------------------------------

        #region --------------------------------------------------------- smoothly WPF images ----------------------------------------------------------

        /// <summary>
        /// Smoothly WPF image as reference overlaid
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>The overlaid image.</returns>
        public static System.Windows.Controls.Image ReferenceWpfImage(this System.Windows.Controls.Image image)
        {
            // Top right matches ReferenceWinformsImage. Faulty images use this corner as well, so
            // the reference and faulty marks cover the same spot if both are applied.
            return IconHelper.AddWpfOverlay(image, OverlayImages.Link, ImageCornerEnum.TopRight);
        }

        #endregion --------------------------------------------------------- smoothly WPF images ----------------------------------------------------------

        #region --------------------------------------------------------- smoothly winforms images ----------------------------------------------------------

        /// <summary>
        /// Smoothly winforms image as faulty overlaid
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>The overlaid image.</returns>
        public static Image FaultyWinformsImage(this Image image)
        {
            // The faulty mark shares the top right corner with the reference mark. Applying both
            // to one image puts them on the same spot.
            return IconHelper.AddWinformsOverlay(image, OverlayIcons._030403_08, ImageCornerEnum.TopRight);
        }

        #endregion --------------------------------------------------------- smoothly winforms images ----------------------------------------------------------

        #region --------------------------------------------------------- smoothly WPF images ----------------------------------------------------------

        /// <summary>
        /// Smoothly WPF image as faulty overlaid
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>The overlaid image.</returns>
        public static System.Windows.Controls.Image FaultyWpfImage(this System.Windows.Controls.Image image)
        {
            // Top right matches FaultyWinformsImage, so the faulty mark looks the same in both
            // toolkits.
            return IconHelper.AddWpfOverlay(image, OverlayImages.Error, ImageCornerEnum.TopRight);
        }

        #endregion --------------------------------------------------------- smoothly WPF images ----------------------------------------------------------

        #region --------------------------------------------------------- smoothly winforms images ----------------------------------------------------------

        /// <summary>
        /// Smoothly winforms image as default overlaid
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>The overlaid image.</returns>
        public static Image DefaultWinformsImage(this Image image)
        {
            // The default mark is the only one in the bottom right, so it does not overlap the top
            // right reference and faulty marks.
            return IconHelper.AddWinformsOverlay(image, OverlayIcons._030401_08, ImageCornerEnum.BottomRight);
        }

        #endregion --------------------------------------------------------- smoothly winforms images ----------------------------------------------------------

        #region --------------------------------------------------------- smoothly WPF images ----------------------------------------------------------

        /// <summary>
        /// Smoothly WPF image as default overlaid
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>The overlaid image.</returns>
        public static System.Windows.Controls.Image DefaultWpfImage(this System.Windows.Controls.Image image)
        {
            // Bottom right matches DefaultWinformsImage and keeps this mark clear of the top right
            // corner.
            return IconHelper.AddWpfOverlay(image, OverlayImages.Default, ImageCornerEnum.BottomRight);
        }

        #endregion --------------------------------------------------------- smoothly WPF images ----------------------------------------------------------
    }
}
