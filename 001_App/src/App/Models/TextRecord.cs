/*
 * Holds one text entry made of an id, its text, a language code, a context id and a priority. Each
 * value sits in a private field behind a Get/Set pair that does no checking. GetLanguageLabel
 * turns the language code into a fixed English label.
 */
namespace App.Models
{
    public class TextRecord
    {
        #region Filter class
        long id;
        string textValue;
        Editions.LanguageCode language;
        long contextId;
        int priority;

        public long GetId ()
        {
            return id;
        }
        public void SetId (long value)
        {
            id = value;
        }
        public string GetTextValue ()
        {
            return textValue;
        }
        public void SetTextValue (string value)
        {
            textValue = value;
        }
        public Editions.LanguageCode GetLanguage ()
        {
            return language;
        }
        public void SetLanguage (Editions.LanguageCode value)
        {
            language = value;
        }
        public long GetContextId ()
        {
            return contextId;
        }
        public void SetContextId (long value)
        {
            contextId = value;
        }
        public int GetPriority ()
        {
            return priority;
        }
        public void SetPriority (int value)
        {
            priority = value;
        }
        /// <summary>
        /// Argument order (id, language, textValue, priority, contextId) differs from the field
        /// order, so callers must pass the language second. Every value is stored as given,
        /// including a null textValue.
        /// </summary>
        public TextRecord (long id, Editions.LanguageCode language, string textValue, int priority, long contextId)
        {
            SetId (id);
            SetTextValue (textValue);
            SetLanguage (language);
            SetPriority (priority);
            SetContextId (contextId);
        }
        #endregion

        /// <summary>
        /// Only OriginalText and NewTranslation have labels; any other value, including one cast
        /// from an undefined number, yields "NA".
        /// </summary>
        public string GetLanguageLabel ()
        {
            switch (GetLanguage ())
            {
                case Editions.LanguageCode.OriginalText:
                    {
                        return @"Original Text";
                    }
                case Editions.LanguageCode.NewTranslation:
                    {
                        return @"New Translation";
                    }
                default:
                    {
                        return @"NA";
                    }
            }
        }
    }
}
