namespace LordeRa.SmartBrowser.Mui.Converters
{
    using System;
    using System.Windows.Markup;
    using global::Ac.Mui;

    /// <summary>
    /// Markup extension that provides automatic localization for XAML bindings
    /// Usage: {mui:Translate Key=MyResourceKey, DefaultValue="Default text"}
    /// </summary>
    public class TranslateExtension : MarkupExtension
    {
        private string _key;
        private string _defaultValue;
        /// <summary>
        /// Starts empty so an unset Postfix leaves the looked-up text unchanged.
        /// </summary>
        private string _postfix = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="TranslateExtension"/> class.
        /// </summary>
        public TranslateExtension()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TranslateExtension"/> class with a key.
        /// </summary>
        /// <param name="key">The resource key to look up.</param>
        /// <param name="defaultValue">The default value to return if the key is not found.</param>
        public TranslateExtension(string key, string defaultValue)
        {
            this._key = key;
            this._defaultValue = defaultValue;
        }

        /// <summary>
        /// Gets or sets the resource key to look up.
        /// </summary>
        [ConstructorArgument("key")]
        public string Key
        {
            get => this._key;
            set => this._key = value;
        }

        /// <summary>
        /// Gets or sets the default value to return if the key is not found.
        /// </summary>
        [ConstructorArgument("defaultValue")]
        public string DefaultValue
        {
            get => this._defaultValue;
            set => this._defaultValue = value;
        }

        /// <summary>
        /// Gets or sets a postfix to add to the translated string
        /// </summary>
        [ConstructorArgument("postfix")]
        public string Postfix
        {
            get => this._postfix;
            set => this._postfix = value;
        }

        /// <summary>
        /// Gets or sets whether to convert the result to uppercase
        /// </summary>
        public bool ToUpper { get; set; }

        /// <summary>
        /// Provides the value for the markup extension
        /// </summary>
        /// <param name="serviceProvider">XAML service provider</param>
        /// <returns>The localized string value</returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Postfix is appended after the lookup, so it is never translated and is uppercased
            // along with the text. Concatenating a null Postfix adds nothing in C#.
            string result = this._defaultValue != null 
                ? Localization.GetString(this._key, this._defaultValue) + this._postfix 
                : Localization.GetString(this._key) + this._postfix;

            if (this.ToUpper)
            {
                // string.ToUpper() follows the current culture, so the result can differ between
                // cultures.
                result = result.ToUpper();
            }

            // A plain string is returned rather than a binding, so the text is fixed when the XAML
            // loads and will not follow a later language change.
            return result;
        }
    }
}
