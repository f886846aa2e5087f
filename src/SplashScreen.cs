/*
 * Shows a borderless splash window centered on a given rectangle, and hands all window work to a
 * SplashScreenImpl created on first use. The constructor loads the image first so the window's
 * size is known, then uses that size to center it.
 */
using System.Windows;
using Talretec.SplashScreen.Native;

namespace Talretec.SplashScreen
{
    public sealed class SplashScreen
    {
        private SplashScreenImpl impl;
        private string splashUri;

        public bool IsActive
        {
            get { return GetImpl().IsActive; }
        }

        public SplashScreen(string imageUri, Rect workingRect)
        {
            splashUri = imageUri;
            
            this.GetImpl().SetBackImage(imageUri);
            this.GetImpl().WindowStartupLocation = WindowStartupLocation.Manual;
            // Centers by image size; for example, Left 0, Width 1920 and an image 400 wide give 0
            // + 960 - 200 = 760.
            this.GetImpl().Left = (workingRect.Left + (workingRect.Width / 2)) - (this.GetImpl().Width / 2);
            this.GetImpl().Top = (workingRect.Top + (workingRect.Height / 2)) - (this.GetImpl().Height / 2);
        }

        public void Show()
        {
            GetImpl().Show();
        }

        public void ChangeSplashImage()
        {
            GetImpl().SetBackImage(splashUri);
        }

        public void Close()
        {
            GetImpl().Close();
        }

        public void Hide()
        {
            GetImpl().Hide();
        }

        /// <summary>
        /// Every member goes through here, so they all share one window.
        /// </summary>
        private SplashScreenImpl GetImpl()
        {
            if (impl == null) {
                impl = new SplashScreenImpl();
            }
            return impl;
        }
    }
}
