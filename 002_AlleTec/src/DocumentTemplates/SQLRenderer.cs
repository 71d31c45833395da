namespace AlleTec.DocumentTemplates
{
    public static class SQLRenderer
    {
        /// <summary>
        /// Art eines Tokens, gespeichert in Tokens.Attribut; die Tagging-SQL wertet 255 als Wort.
        /// </summary>
        public enum WordTokenAttribute
        {
            UNKNOWN = 0,
            PUNCTUATION_END = 1,
            PUNCTUATION_REST = 2,
            PUNCTUATION_OPENBRACKETS = 3,
            PUNCTUATION_CLOSEBRACKETS = 4,
            PUNCTUATION_APOSTROPH = 5,
            NUMBER = 10,
            WORD = 255
        }
    }
}
