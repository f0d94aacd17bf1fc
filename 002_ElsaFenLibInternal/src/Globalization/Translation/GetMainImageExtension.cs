using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.LibInternal.Tools.UserConfiguration.Interfaces;

namespace ElsaFen.LibInternal.Globalization.Translation
{
    /// <summary>
    /// MarkupExtension class for product main images. They will be provided fully resolved.
    /// </summary>
    public class GetMainImageExtension : MarkupExtension
    {
        #region Fields

        /// <summary>
        /// Helper field for ProductManagerInstance property.
        /// </summary>
        private IProductManager productManagerInstance;

        #endregion
        
        #region Properties

        /// <summary>
        /// The image size of the image to be used.
        /// </summary>
        public double ImageSize { get; set; }

        /// <summary>
        /// Getter gets the property initialized with some default if necessary.
        /// Setter sets the property for test purpose(s).
        /// </summary>
        internal IProductManager ProductManagerInstance
        {
            get
            {
                // Falls back to the shared ProductManager only when no instance was injected for
                // tests.
                return productManagerInstance ?? (productManagerInstance = ProductManager.Instance);
            }
            set
            {
                productManagerInstance = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Standard-Methode für die MarkupExtension.
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <returns></returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var provider = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;

            var imageSource =
                ImageResourceHelper.GetImageAsSource(ProductManagerInstance.GetImageResourceName("Logo"));

            // Without a target provider, for example when called from code, the raw image source
            // is returned.
            if (provider == null)
            {
                return imageSource;
            }

            // A missing or NaN size is taken from the target element's width; the value is stored
            // but not used further here.
            if (ImageSize <= 0 || double.IsNaN(ImageSize))
            {
                var element = provider.TargetObject as FrameworkElement;
                if (element != null)
                {
                    ImageSize = element.Width;
                }
            }

            var dp = provider.TargetProperty as DependencyProperty;
            // Targets that do not expect an ImageSource get an Image control wrapping the source,
            // at its natural size.
            if (dp == null || dp.PropertyType != typeof(ImageSource))
            {
                return new Image { Stretch = Stretch.None, Source = imageSource };
            }

            return imageSource;
        }

#endregion
    }
}
