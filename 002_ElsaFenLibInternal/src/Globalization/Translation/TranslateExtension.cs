/*
 * XAML markup extension that binds a target to the Value property of a new TranslationData for its
 * key. The text shows the current translation and is refreshed on each language change.
 * TranslateFormatedExtension builds on this ProvideValue.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace ElsaFen.LibInternal.Globalization.Translation
{
    /// <summary>
    /// The TranslateExtension class.
    /// </summary>
    public class TranslateExtension : MarkupExtension
    {
        #region Constructors

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        public TranslateExtension(string key)
        {
            this.Key = key;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The Key property.
        /// </summary>
        [ConstructorArgument("key")]
        public string Key { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Standard-Methode für die MarkupExtension.
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <returns></returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Value calls TranslationManager.Instance.Translate with the key on each read.
            var binding = new Binding("Value") { Source = new TranslationData(this.Key) };

            var serviceProviderEx = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            if (serviceProviderEx != null)
            {
                var setter = serviceProviderEx.TargetObject as System.Windows.Setter; 
                if (setter != null)
                {
                    // Returned as-is for a Setter, whose value must stay a binding until the style
                    // is applied.
                    return binding;
                }

                var multiBinding = serviceProviderEx.TargetObject as MultiBinding;
                if (multiBinding != null)
                {
                    // The inserted binding becomes the first child of the MultiBinding, ahead of
                    // any bindings declared in XAML.
                    multiBinding.Bindings.Insert(0, binding);
                    return this;
                }
            }

            // Otherwise the binding is evaluated against the target and its result is returned.
            return binding.ProvideValue(serviceProvider);
        }

        #endregion
    }
}
