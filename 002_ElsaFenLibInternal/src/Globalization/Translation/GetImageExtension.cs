using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.LibInternal.Globalization.Translation
{
    /// <summary>
    /// The GetImageExtension class.
    /// </summary>
    public class GetImageExtension : MarkupExtension
    {
        #region Construction

        /// <summary>
        /// Standard-Konstruktor1
        /// </summary>
        public GetImageExtension()
        {
        }

        /// <summary>
        /// Standard-Konstruktor2
        /// </summary>
        /// <param name="name"></param>
        public GetImageExtension(string name)
        {
            this.Name = name;
            this.ImageSize = 0.0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The image size of the image to be used.
        /// </summary>
        public double ImageSize { get; set; }

        /// <summary>
        /// The Name property.
        /// </summary>
        public string Name { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Methode für die MarkupExtension. Hole das Image aus der Ressource über den Key.
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <returns></returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Without a target provider the plain image source is returned.
            var bindingProvider = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;

            var imageSource = ImageResourceHelper.GetImageAsSource(this.Name);

            if (bindingProvider == null)
            {
                return imageSource;
            }

            // A zero or NaN size is taken from the target element's Width, which can itself be
            // NaN.
            if (this.ImageSize <= 0 || double.IsNaN(this.ImageSize))
            {
                var element = bindingProvider.TargetObject as FrameworkElement;
                if (element != null)
                {
                    this.ImageSize = element.Width;
                }
            }

            var dp = bindingProvider.TargetProperty as DependencyProperty;
            // Targets not typed as ImageSource, such as Content, receive an Image control at its
            // natural size instead.
            if (dp == null || dp.PropertyType != typeof(ImageSource))
            {
                return new Image { Stretch = Stretch.None, Source = imageSource };
            }

            return imageSource;
        }

        #endregion
    }
}
