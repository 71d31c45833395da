/*
 * Builds SQL text for a token-and-lemma tagging pipeline in SQLite, runs the corpus tagging step,
 * and defines a span of sentence text. Each query is picked by enum value and returned as a
 * string, so the caller runs it on a connection where the Tokens, Lemmas, LemmasXL and TokensXL
 * tables are reachable. TagByCorpus attaches the corpus database, runs the insert that copies
 * lemmas whose corpus token text equals a text token, then detaches it. SentencePart stores
 * offsets, registers itself with its Sentence, and reads its text from the shared text three
 * parent levels up.
 */
using AlleTec.Extensions;
using AlleTec.System2.Data2;
using AlleTec.System2.Text2;
using System.Data.SQLite;

namespace AlleTec.System2.Text2.Linguistic
{
    public static class Tagger
    {
        public enum eTaggerQuery
        {
            InsertFullCorpusTagging,
            SelectUnknown,
            SelectUnique,
            SelectAmbigous,
            UpdateTokenAttribute,
            UpdateWordSentenceStart,
            UpdateWordSentenceEnd,
            Testing
        }
        
        public enum eTaggerQueryDE
        {
            DeleteUnique_ART_AdjSubs
        }

        /// <summary>
        /// Values not handled return an empty string. SelectUnknown finds tokens with no Lemmas row
        /// through LEFT JOIN and IS NULL. SelectUnique and SelectAmbigous share one grouped query
        /// that differs only in the HAVING comparison. COUNT over the joined TokenID ignores NULLs,
        /// so a token with no lemma counts 0 and appears in neither result, while a token with two
        /// lemma rows counts 2 and is ambiguous.
        /// </summary>
        public static string GetTaggerQuery(eTaggerQuery type)
        {
            switch (type)
            {
                case eTaggerQuery.InsertFullCorpusTagging:
                    return @"INSERT INTO Lemmas
SELECT 
       [Tokens].[ID] AS [TokenID], 
       [LemmasXL].[Lemma] AS [Lemma], 
       [POS]
FROM   [LemmasXL],
       [Tokens]
       INNER JOIN [TokensXL] ON [LemmasXL].[ID] = [TokensXL].[LemmaID]
WHERE  [Tokens].[Token] = [TokensXL].[Token]
ORDER  BY [Tokens].[Start] ASC;

";
                case eTaggerQuery.SelectUnknown:
                    return @"SELECT [Tokens].*
FROM   [Tokens]
       LEFT JOIN [Lemmas] ON [Tokens].[ID] = [Lemmas].[TokenID]
WHERE  [Lemmas].[TokenID] IS NULL;

";


                case eTaggerQuery.SelectUnique:
                case eTaggerQuery.SelectAmbigous:
                    string comparer = type == eTaggerQuery.SelectUnique ? " = 1" : " > 1";
                    return @"SELECT *
FROM   [Tokens]
       LEFT JOIN [Lemmas] ON [Tokens].[ID] = [Lemmas].[TokenID]
GROUP  BY [Tokens].[ID]
HAVING COUNT ([Lemmas].[TokenID])" + comparer + ";\n\n";

                case eTaggerQuery.UpdateWordSentenceStart:
                case eTaggerQuery.UpdateWordSentenceEnd:
                    // In each SentenceID group, only rows with Attribut 255 are considered, and
                    // the lowest or highest ID gets Position 1 or 255. The first and last word are
                    // therefore chosen by ID order, not by Start.
                    string wsflag = type == eTaggerQuery.UpdateWordSentenceStart ? " 1" : " 255";
                    string wsfunc = type == eTaggerQuery.UpdateWordSentenceStart ? " MIN" : " MAX";
                    return @"UPDATE [Tokens]
SET [Position] = " + wsflag + @"
WHERE
  [ID] IN (SELECT " + wsfunc + @" ([T].[ID])
FROM   [Tokens] AS [T]
WHERE  [T].[Attribut] = 255
GROUP  BY [T].[SentenceID]);

";

                case eTaggerQuery.UpdateTokenAttribute:
                    // GetTokenAttribut, and Testing below, must be registered as SQLite functions
                    // on the connection before these statements run, or SQLite fails with "no such
                    // function".
                    return
                        @"UPDATE [Tokens]
SET [Attribut] = GetTokenAttribut ([Token]);

";

                case eTaggerQuery.Testing:
                    return @"UPDATE [TokensXL] SET [Token2] = Testing([Token]);";
                
                default:
                    return "";
            }
        }

        /// <summary>
        /// Finds every token that starts a run of three tokens in one sentence whose IDs rise by
        /// one and whose lemma PoS values lie in 80–81, 30–31 and 10–19. All of that first token's
        /// lemma rows outside 80–81 are deleted, leaving only its 80–81 readings. Rows are deleted
        /// by rowid because a token's several lemma rows share one TokenID.
        /// </summary>
        public static string GetTaggerQueryDE(eTaggerQueryDE type)
        {
            switch (type)
            {
                case eTaggerQueryDE.DeleteUnique_ART_AdjSubs:
                    return @"DELETE FROM [Lemmas]
WHERE
  [rowid] IN (SELECT [Lemmas].[rowid]
FROM   [Lemmas]
       INNER JOIN [Tokens] ON [Tokens].[ID] = [Lemmas].[TokenID]
WHERE  [PoS] NOT BETWEEN 80 AND 81
       AND [ID] IN (SELECT [L1].[TokenID]
       FROM   [Lemmas] [L1],
              [Lemmas] [L2],
              [Lemmas] [L3]
              INNER JOIN [Tokens] [T1] ON [T1].[ID] = [L1].[TokenID]
              INNER JOIN [Tokens] [T2] ON [T2].[ID] = [L2].[TokenID]
              INNER JOIN [Tokens] [T3] ON [T3].[ID] = [L3].[TokenID]
       WHERE  [T1].[SentenceID] = [T2].[SentenceID]
              AND [T1].[SentenceID] = [T3].[SentenceID]
              AND [T1].[ID] = [T2].[ID] - 1
              AND [T2].[ID] = [T3].[ID] - 1
              AND [L1].[PoS] BETWEEN 80 AND 81
              AND [L2].[PoS] BETWEEN 30 AND 31
              AND [L3].[PoS] BETWEEN 10 AND 19));

";
                default:
                    return "";
            }
        }

        /// <summary>
        /// AttachToOpenDataBase may fill in alias by ref, and that alias is the one passed to the
        /// detach. The insert adds to whatever Lemmas already holds. The elapsed time is written
        /// from the wait cursor's stopwatch.
        /// </summary>
        public static void TagByCorpus(
            SQLiteConnection connection, 
            string corporaDB, 
            string key = "", string alias = "")
        {
            SQLiteConnection sqlite = SQLiteHandler.CreateEmptyDB();
            string lemmaDB = corporaDB;
            SQLiteHandler.AttachToOpenDataBase(connection, lemmaDB, key, ref alias);

            using (SQLiteCommand command = new SQLiteCommand(connection))
            {
                using (ShowWaitCursor x = new ShowWaitCursor())
                {
                    command.CommandText = GetTaggerQuery(eTaggerQuery.InsertFullCorpusTagging);
                    command.ExecuteNonQuery();
                    x.Watch.WriteElapsedMilliseconds("GetTaggerQuery", true);
                }
            }
            SQLiteHandler.DetachFromOpenDataBase(connection, alias);
        }
    }

    [System.Serializable]
    public class SentencePart : BasicToken
    {
        public Sentence Parent { get; set; }

        /// <summary>
        /// Adding itself to parent.SentenceParts means every constructed part is listed in its
        /// sentence. A null parent throws at that Add.
        /// </summary>
        public SentencePart(Sentence parent, int start, int length)
        {
            _start = start;
            _length = length;
            _parent = Parent = parent;
            parent.SentenceParts.Add(this);
        }

        public override string Text
        {
            get
            {
                // Start and Length are offsets into the whole text three Parent levels up, not
                // into the sentence. Substring throws if the span runs past that text's end.
                return Parent.Parent.Parent.Text.Substring(Start, Length);
            }
        }
    }
}
