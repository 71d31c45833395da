/*
 * Maps each tagging step to SQL text stored in the project resources, which the tokenizer runs
 * against its SQLite database after tokenizing.
 */
namespace AlleTec.System2.Text2.Linguistic
{
    public class Tagger
    {
        public static string GetTaggerQuery(eTaggerQuery query)
        {
            switch (query)
            {
                case eTaggerQuery.UpdateTokenAttribute:
                   return AnalFact.Properties.Resources.tagging_UpdateTokenAttributes;

                case eTaggerQuery.UpdateWordSentenceStart:
                    return AnalFact.Properties.Resources.tagging_UpdateWordSentenceStart;

                case eTaggerQuery.UpdateWordSentenceEnd:
                    return AnalFact.Properties.Resources.tagging_UpdateWordSentenceEnd;

                // Any other enum value yields null; when a null is appended to a command text with
                // +=, C# treats it as an empty string.
                default:
                    return null;
            }
        }

        public enum eTaggerQuery
        {
            /// <summary>
            /// at the end of the tokenizer
            /// </summary>
            UpdateTokenAttribute,
           
            UpdateWordSentenceStart,
            UpdateWordSentenceEnd
        }

    }

}
