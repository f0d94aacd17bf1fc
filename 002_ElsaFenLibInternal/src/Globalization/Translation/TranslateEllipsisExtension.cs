/*
 * XAML markup extension that binds a target to the Ellipsis property of a new TranslationData for
 * its key. This gives the translated text followed by the translated ellipsis, refreshed whenever
 * the language changes.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace ElsaFen.LibInternal.Globalization.Translation
{
    /// <summary>
    /// The TranslateEllipsisExtension class.
    /// </summary>
    public class TranslateEllipsisExtension : MarkupExtension
    {
        #region Construction

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        /// <param name="key"></param>
        public TranslateEllipsisExtension(string key)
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
            // The TranslationData source raises PropertyChanged for Ellipsis on each language
            // change, which makes the binding read the property again.
            var binding = new Binding("Ellipsis") { Source = new TranslationData(this.Key) };

            var serviceProviderEx = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            if (serviceProviderEx != null)
            {
                var setter = serviceProviderEx.TargetObject as System.Windows.Setter; 
                if (setter != null)
                {
                    // A Setter gets the unevaluated binding, which the style applies when it is
                    // used.
                    return binding;
                }

                var multiBinding = serviceProviderEx.TargetObject as MultiBinding;
                if (multiBinding != null)
                {
                    // Placing the binding first makes it values[0] for the MultiBinding's
                    // converter; the extension returns itself instead of a value.
                    multiBinding.Bindings.Insert(0, binding);
                    return this;
                }
            }

            return binding.ProvideValue(serviceProvider);
        }

        #endregion
    }
}
