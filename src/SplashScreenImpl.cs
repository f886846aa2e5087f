/*
 * A topmost, borderless window with no taskbar entry that takes its background and size from an
 * image.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Talretec.SplashScreen.Native {

    public sealed class SplashScreenImpl : Window, IDisposable {

        public SplashScreenImpl() {
            this.ShowInTaskbar = false;
            this.Topmost = true;
            // WPF requires WindowStyle None when AllowsTransparency is true, and both must be set
            // before the window is first shown.
            this.AllowsTransparency = true;
            this.WindowStyle = WindowStyle.None;
        }

        public void Dispose() {}

        public void SetBackImage(string imageUri) {
            BitmapImage uriSourceImageSource = new BitmapImage();
            uriSourceImageSource.BeginInit();
            // OnLoad reads the whole image during EndInit; IgnoreImageCache makes a reload of the
            // same URI read the source again.
            uriSourceImageSource.CacheOption = BitmapCacheOption.OnLoad;
            uriSourceImageSource.CreateOptions = BitmapCreateOptions.IgnoreImageCache;
            // A relative path throws here.
            uriSourceImageSource.UriSource = new Uri(imageUri, UriKind.Absolute);
            uriSourceImageSource.EndInit();
            if (uriSourceImageSource.CanFreeze) {
                uriSourceImageSource.Freeze();
            }

            Background = new ImageBrush(uriSourceImageSource);
            // Width and Height are in device-independent units, so the window size depends on the
            // image's DPI.
            Width = uriSourceImageSource.Width;
            Height = uriSourceImageSource.Height;
        }

    }
}
