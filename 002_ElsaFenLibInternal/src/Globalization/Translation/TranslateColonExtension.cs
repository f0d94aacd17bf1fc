/*
 * XAML markup extension that binds a target to the Colon property of a new TranslationData for its
 * key. The target shows the translated text with its colon suffix and updates when the language
 * changes.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace ElsaFen.LibInternal.Globalization.Translation
{
    /// <summary>
    /// The TranslateColonExtension class.
    /// </summary>
    public class TranslateColonExtension : MarkupExtension
    {
        #region Construction

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        /// <param name="key"></param>
        public TranslateColonExtension(string key)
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
            // Each use gets its own TranslationData, which registers itself with
            // LanguageChangedEventManager in its constructor.
            var binding = new Binding("Colon") { Source = new TranslationData(this.Key) };

            var serviceProviderEx = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            if (serviceProviderEx != null)
            {
                var setter = serviceProviderEx.TargetObject as System.Windows.Setter; 
                if (setter != null)
                {
                    // Inside a Setter the binding object itself is returned, because a style
                    // setter applies it later to each target.
                    return binding;
                }

                var multiBinding = serviceProviderEx.TargetObject as MultiBinding;
                if (multiBinding != null)
                {
                    // In a MultiBinding the translation is inserted at index 0, so it arrives
                    // first among the converter's values.
                    multiBinding.Bindings.Insert(0, binding);
                    return this;
                }
            }

            return binding.ProvideValue(serviceProvider);
        }

        #endregion
    }
}
