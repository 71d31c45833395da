/*
 * Splits a text into paragraphs, sentences and tokens with configured regular expressions. It
 * either writes rows into a new SQLite database or builds an in-memory object graph, raising an
 * event for each item. Both paths first mask abbreviations, numbers, dates, addresses and similar
 * spans with equal-length runs of 'd', run the patterns on that masked copy, and read text back
 * from the original through the same offsets. TokenizeToFileDB creates the schema and inserts all
 * rows in one transaction, then runs the tagging SQL in a second one. Running ID counters are
 * passed by reference through the nested insert methods.
 */
using AlleTec.Extensions;
using AlleTec.System2.Data2;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;
using TXTextControl;

namespace AlleTec.System2.Text2.Linguistic
{
    [Serializable]
    public class Tokenizer : BasicToken
    {
        #region Eigenschaften
        private List<Paragraph> _paragraphs = null;
        public List<Paragraph> Paragraphs
        {
            // The list is created on first read and kept, so Paragraph's constructor can add to it.
            get { return _paragraphs ?? (_paragraphs = new List<Paragraph>()); }
            set { _paragraphs = value; }
        }

        /// <summary>
        /// Read-only here; the value comes from the constructor through the inherited _text field
        /// and is the source of every offset stored or created below.
        /// </summary>
        public override string Text
        {
            get { return _text; }
        }

        /// <summary>
        /// Set by TokenizeToFileDB to the connection returned from CreateTokenizerDB; the insert
        /// methods and the post-processing all use it, so it must be open before any of them run.
        /// </summary>
        public SQLiteConnection DBConnection { get; set; }

        // TokenizerToken event
        public delegate void TokenFoundEvent(object sender, TokenFoundEventArgs e);
        public event TokenFoundEvent Token_Found = null;

        public class TokenFoundEventArgs : EventArgs
        {
            private BasicToken _token = null;

            public TokenFoundEventArgs(BasicToken token)
            {
                _token = token;
            }

            public BasicToken Token
            {
                get { return _token; }
                set { _token = value; }
            }
        }


        /// <summary>
        /// Raises Token_Found with this tokenizer as sender, ignoring the sender argument, and
        /// wraps the token in a fresh args object instead of passing e along; with no subscribers
        /// nothing happens.
        /// </summary>
        protected void OnTokenFound(object sender, TokenFoundEventArgs e)
        {
            if (Token_Found != null)
                Token_Found(this, new TokenFoundEventArgs(e.Token));
        }

        #endregion

        #region Konstruktoren
        public Tokenizer(string text)
        {
            this._text = text;
        }
        #endregion

        #region Funktionen


        /// <summary>
        /// Returns a copy of text of the same length in which each match of the listed patterns is
        /// overwritten by 'd' characters, e.g. "bzw." becomes "dddd", so periods and other marks
        /// inside them no longer reach the paragraph, sentence and token patterns. Because lengths
        /// never change, every match index found in the copy is also a valid index into the
        /// original text.
        /// </summary>
        private static string hidePunctuationsIfNotSentenceEnd(string text)
        {
            List<Regex> punctuationRegExps = new List<Regex>();

            RegexOptions options = RegexOptions.Multiline | RegexOptions.Compiled;

            //E-Mail
            punctuationRegExps.Add(RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.StringEmail, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));

            //Url
            punctuationRegExps.Add(RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.StringUrl, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));

            //NumberDecimal
            punctuationRegExps.Add(RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.NumberDecimal, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));

            //NumberDecimalUnit
            punctuationRegExps.Add(RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.NumberDecimalUnit, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));

            //NumberDate
            punctuationRegExps.Add(RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.NumberDate, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));
            punctuationRegExps.Add(RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.NumberDateCultureChanged, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));


            //Number ordinals
            punctuationRegExps.Add(RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.NumberOrdinal, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace));

            // Alphanumeric
            punctuationRegExps.Add(new Regex(@"\p{L}+(['´`]\p{L}+)+", options));
            // Letters, a hyphen and digits, as in "A-4".
            punctuationRegExps.Add(new Regex(@"\p{L}+\-\p{N}+", options));
            // Chains of one to three letters each followed by a period, repeated two or three
            // times and not inside a word, for example "z.B." or "u.s.w.".
            punctuationRegExps.Add(new Regex(@"(?<!\w)(\p{L}{1,3}\.){2,3}(?!\w)", options));



            //Abkürzungen:
            punctuationRegExps.Add(new Regex(@"(Bsp|bspw|bzgl|bzw|etc|evtl|ggf|inkl|Mr|Mrs|Mio|Mrd|MwSt|sog|Tel|Tsd|usw|zzgl)\.", options));

            // For dates, the evaluator masks a match only where StringExtensions.IsDateTime
            // accepts its value and otherwise returns it unchanged.
            string allReplaced = text;
            // nur gültige Datumswerte werden vorab ersetzt
            allReplaced = RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.NumberDate, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace)
                .Replace(allReplaced, m => StringExtensions.IsDateTime(m.Value) ? new string('d', m.Value.Length) : m.Value);

            // Patterns run in list order, each on the output of the previous one, so a span
            // already masked by an earlier pattern is only 'd' characters to the later ones.
            foreach (Regex reg in punctuationRegExps)
            {
                allReplaced = reg.Replace(allReplaced, m => new string('d', m.Value.Length));
            }

            return allReplaced;
        }

        //PostProzessing
        private void postProzessingTokenizer()
        {
            List<string> taggingSqls = new List<string>()
            {
                { Tagger.GetTaggerQuery(Tagger.eTaggerQuery.UpdateTokenAttribute) },
                { Tagger.GetTaggerQuery(Tagger.eTaggerQuery.UpdateWordSentenceStart) },
                { Tagger.GetTaggerQuery(Tagger.eTaggerQuery.UpdateWordSentenceEnd) }
            };

            using (SQLiteTransaction transaction = DBConnection.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(DBConnection))
                {
                    // The texts are appended directly, with no separator added between them.
                    foreach (string sql in taggingSqls)
                        cmd.CommandText += sql;
                    cmd.ExecuteNonQuery();
                }
                transaction.Commit();
            }
        }
        
        /// <summary>
        /// Finds paragraphs in the masked text in order of position and skips any whose match holds
        /// only whitespace. Each remaining paragraph gets a Paragraphs row and is then handed to
        /// tokenizeSentences. The counters are passed by reference so IDs keep rising across all
        /// paragraphs: starting at 0, the first kept paragraph gets ID 1, and a skipped paragraph
        /// consumes no ID.
        /// </summary>
        private void tokenizeParagraphs(string dummyText, Regex paragraphRegex, Regex sentenceRegex, Regex tokenRegex,
            ref int idParagraph, ref int idSentence, ref int idToken)
        {
            MatchCollection paragraphs = paragraphRegex.Matches(dummyText);

            foreach (Match paragraph in paragraphs.OfType<Match>().OrderBy(p => p.Index))
            {
                // replace \s without lookbehind problem
                var normParagraph = Regex.Replace(paragraph.Value, @"\s+", "");
                if (String.IsNullOrWhiteSpace(normParagraph))
                    continue;
                string text = this.Text.Substring(paragraph.Index, paragraph.Length);

                idParagraph++;   //+1

                using (SQLiteCommand cmd = new SQLiteCommand(this.DBConnection))
                {
                    cmd.CommandText = @"INSERT INTO Paragraphs
        (ID,  Start,  Length,  Text)
VALUES (@ID, @Start, @Length, @Text)

";
                    cmd.Prepare();
                    // Start and Length are offsets into the masked text, which equal the offsets
                    // into the original; Text is taken from the masked match, so masked spans
                    // appear as 'd' runs in this column.
                    cmd.Parameters.AddWithValue("@ID", idParagraph);
                    cmd.Parameters.AddWithValue("@Start", paragraph.Index);
                    cmd.Parameters.AddWithValue("@Length", paragraph.Length);
                    cmd.Parameters.AddWithValue("@Text", paragraph.Value);
                    cmd.ExecuteNonQuery();
                }

                // idParagraph is passed on so each sentence row can reference it as ParagraphID.
                tokenizeSentences(sentenceRegex, tokenRegex, paragraph, ref idParagraph, ref idSentence, ref idToken);
            }
        }

        /// <summary>
        /// Runs the sentence pattern over the masked paragraph text, so sentence indexes are
        /// relative to the paragraph; adding paragraph.Index makes Start absolute, e.g. a sentence
        /// at 12 in a paragraph starting at 100 is stored with Start 112.
        /// </summary>
        private void tokenizeSentences(Regex sentenceRegex, Regex tokenRegex, Match paragraph,
            ref int idParagraph, ref int idSentence, ref int idToken)
        {
            MatchCollection sentences = sentenceRegex.Matches(paragraph.Value);

            foreach (Match sentence in sentences.OfType<Match>().OrderBy(s => s.Index))
            {
                string text = this.Text.Substring(paragraph.Index + sentence.Index, sentence.Length);
                idSentence++; // +1

                using (SQLiteCommand cmd = new SQLiteCommand(this.DBConnection))
                {
                    cmd.CommandText = @"INSERT INTO Sentences
       (ID,  ParagraphID,  Start,  Text,  Length)
VALUES (@ID, @ParagraphID, @Start, @Text, @Length)

;";
                    cmd.Prepare();
                    cmd.Parameters.AddWithValue("@ParagraphID", idParagraph);
                    cmd.Parameters.AddWithValue("@ID", idSentence);
                    cmd.Parameters.AddWithValue("@Start", paragraph.Index + sentence.Index);
                    // As with paragraphs, the stored Text comes from the masked copy.
                    cmd.Parameters.AddWithValue("@Text", sentence.Value);
                    cmd.Parameters.AddWithValue("@Length", sentence.Length);
                    cmd.ExecuteNonQuery();
                }

                tokenizeTokens(tokenRegex, paragraph, sentence, ref idSentence, ref idToken);
            }
        }

        /// <summary>
        /// Token indexes are relative to the sentence, so the absolute start is paragraph +
        /// sentence + token index: 100 + 12 + 5 gives 117. The token text is read from the original
        /// at that offset, so masked spans are stored with their real characters.
        /// </summary>
        private void tokenizeTokens(Regex tokenRegex, Match paragraph, Match sentence,
            ref int idSentence, ref int idToken)
        {
            MatchCollection tokens = tokenRegex.Matches(sentence.Value);

            foreach (Match token in tokens.OfType<Match>().OrderBy(t => t.Index))
            {
                string tokenText = this.Text.Substring(paragraph.Index + sentence.Index + token.Index, token.Length);
                idToken++; // + 1
                using (SQLiteCommand cmd = new SQLiteCommand(this.DBConnection))
                {

                    // insert into SQLite
                    cmd.CommandText = @"INSERT INTO Tokens
        (ID,  SentenceID,  Start,  Token,  IsUpper)
VALUES (@ID, @SentenceID, @Start, @Token, @IsUpper);

";
                    cmd.Prepare();
                    cmd.Parameters.AddWithValue("@ID", idToken);
                    cmd.Parameters.AddWithValue("@SentenceID", idSentence);
                    cmd.Parameters.AddWithValue("@Start", paragraph.Index + sentence.Index + token.Index);
                    cmd.Parameters.AddWithValue("@Token", tokenText);
                    // True when the first character is an uppercase letter; tokens starting with a
                    // digit or a mark get false.
                    cmd.Parameters.AddWithValue("@IsUpper", Regex.IsMatch(tokenText, @"^\p{Lu}"));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds the single Original row holding the unmasked text, the optional textControlContent
        /// bytes as a blob, an empty MetaXML and AnalysisState 2 in place of the column default 0.
        /// </summary>
        private void tokenizingAddMeta(byte[] textControlContent)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(this.DBConnection))
            {
                // insert into SQLite
                cmd.CommandText = @"INSERT INTO Original
        (Text,  TXControl,  AnalysisState,  MetaXML)
VALUES (@Text, @TXControl, @AnalysisState, @MetaXML);

";
                cmd.Prepare();
                cmd.Parameters.AddWithValue("@Text", this.Text);
                cmd.Parameters.AddWithValue("@AnalysisState", 2);
                cmd.Parameters.AddWithValue("@MetaXML", "");
                cmd.Parameters.AddWithValue("@TXControl", textControlContent);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Masks the text and creates the database through CreateTokenizerDB, passing fileDB on as
        /// given. It then inserts all paragraphs, sentences, tokens and the Original row in one
        /// transaction, so a failure before Commit rolls back every insert when the transaction is
        /// disposed. Exceptions are shown through ShowMessage.Error instead of being thrown, and
        /// post-processing runs after the try block.
        /// </summary>
        public void TokenizeToFileDB(string fileDB = null, byte[] textControlContent = null)
        {

            Regex paragraphRegex = RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.StringParapgraph, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
            Regex sentenceRegex = RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.StringSentence, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
            Regex tokenRegex = RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.StringToken, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

            // IDs start at 0 and are incremented before each insert, so each table's IDs begin at
            // 1.
            int idParagraph = 0, idSentence = 0, idToken = 0;

            // Satzzeichen werden ersetzt.
            string dummyText = hidePunctuationsIfNotSentenceEnd(this.Text);

            try
            {
                this.DBConnection = CreateTokenizerDB(fileDB);

                using (SQLiteTransaction transaction = this.DBConnection.BeginTransaction())
                {
                    tokenizeParagraphs(dummyText, paragraphRegex, sentenceRegex, tokenRegex, ref idParagraph, ref idSentence, ref idToken);
                    tokenizingAddMeta(textControlContent);
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                ShowMessage.Error(ex, System.Reflection.MethodBase.GetCurrentMethod());
            }

            // Post-processing runs in a separate transaction on the same connection, after the
            // tokenizing transaction has committed or failed.
            postProzessingTokenizer();
        }


        /// <summary>
        /// Creates the database through SQLiteHandler.CreateEmptyDB, opens the connection and
        /// creates all six tables with one command; the returned connection is left open for the
        /// caller.
        /// </summary>
        public static SQLiteConnection CreateTokenizerDB(string dbFile = null)
        {
            SQLiteConnection conn = SQLiteHandler.CreateEmptyDB(dbFile, null);

            conn.Open();
            // Cave: wichtige Felder dürfen nicht NULL sein, da NULL in SQLIte undefiniert ist.
            SQLiteCommand cmd = conn.CreateCommand();
            cmd.CommandText += @"CREATE TABLE [Original](
  [Text] TEXT NOT NULL ON CONFLICT FAIL,
  [Created] DATETIME DEFAULT CURRENT_TIMESTAMP,
  [MetaXML] TEXT,
  [AnalysisState] INTEGER DEFAULT 0,
  [TXControl] BLOB);

";
            // Start is UNIQUE in paragraphs, sentences, sentence parts and tokens, so inserting
            // two rows with the same offset into one of these tables fails the statement.
            cmd.CommandText += @"CREATE TABLE [Paragraphs](
  [ID] INTEGER,
  [Start] INTEGER UNIQUE ON CONFLICT FAIL,
  [Length] INTEGER,
  [Text] TEXT,
  [Attribut] INTEGER,
  CONSTRAINT [ParagraphsFK] PRIMARY KEY([ID]));

";
            cmd.CommandText += @"CREATE TABLE[Sentences](
  [ID] INTEGER,
  [ParagraphID] INTEGER REFERENCES [Paragraphs]([ID]) ON DELETE CASCADE ON UPDATE CASCADE,
  [Start] INTEGER UNIQUE ON CONFLICT FAIL,
  [Length] INTEGER,
  [Text] TEXT,
  [Attribut] INTEGER DEFAULT 0,
  CONSTRAINT [SentencesFK] PRIMARY KEY([ID]));

";
            cmd.CommandText += @"CREATE TABLE[SentenceParts](
  [ID] INTEGER,
  [SentenceID] INTEGER REFERENCES [Sentences]([ID]) ON DELETE CASCADE ON UPDATE CASCADE,
  [Start] INTEGER UNIQUE ON CONFLICT FAIL,
  [Length] INTEGER,
  [Text] TEXT,
  [Attribut] INTEGER DEFAULT 0,
  CONSTRAINT [SentencePartsFK] PRIMARY KEY([ID]));

";
            // Token comparisons use NOCASE collation, and a NULL token fails the insert.
            cmd.CommandText += @"CREATE TABLE[Tokens](
  [ID] INTEGER,
  [SentenceID] INTEGER REFERENCES [Sentences]([ID]) ON DELETE CASCADE ON UPDATE CASCADE,
  [Token] TEXT NOT NULL ON CONFLICT FAIL COLLATE NOCASE,
  [Start] INTEGER UNIQUE ON CONFLICT FAIL,
  [Position] INTEGER,
  [IsUpper] BOOLEAN DEFAULT FALSE,
  [Attribut] INTEGER DEFAULT 0,
  CONSTRAINT [TokenFK] PRIMARY KEY([ID]));
";

            // Lemmas has no primary key, so one token can have several lemma rows.
            cmd.CommandText += @"CREATE TABLE [Lemmas](
  [TokenID] INTEGER REFERENCES [Tokens]([ID]) ON DELETE CASCADE ON UPDATE CASCADE,
  [Lemma] TEXT NOT NULL ON CONFLICT FAIL,
  [PoS] INTEGER DEFAULT 0);

";
            cmd.ExecuteNonQuery();
            return conn;
        }


        /// <summary>
        /// Builds the object graph with the same masking, whitespace skip and absolute offsets as
        /// the database path. Token and lemma text are read from the original text, as in the Tokens
        /// table. Each paragraph, sentence and token raises Token_Found.
        /// </summary>
        public void TokenizeToObject()
        {
            Regex paragraphRegex = RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.StringParapgraph, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
            Regex sentenceRegex = RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.StringSentence, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
            Regex tokenRegex = RegularExpressions2.GetRegex(RegularExpressions2.Pattern.eType.StringToken, RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

            string dummyText = hidePunctuationsIfNotSentenceEnd(this.Text);

            MatchCollection paragraphs = paragraphRegex.Matches(dummyText);


            foreach (Match paragraph in paragraphs.OfType<Match>().OrderBy(p => p.Index))
            {
                var normParagraph = Regex.Replace(paragraph.Value, @"\s+", "");
                if (String.IsNullOrWhiteSpace(normParagraph))
                    continue;
                // Handlers run only after the object has been constructed with its parent, so the
                // paragraph, and below it each sentence and token, is already attached when the
                // event fires.
                Paragraph p = new Paragraph(this, paragraph.Index, paragraph.Length);
                OnTokenFound(this, new TokenFoundEventArgs(p));

                MatchCollection sentences = sentenceRegex.Matches(paragraph.Value);
                foreach (Match sentence in sentences.OfType<Match>().OrderBy(s => s.Index))
                {
                    // The start is made absolute the same way as in tokenizeSentences.
                    Sentence s = new Sentence(p, paragraph.Index + sentence.Index, sentence.Length);
                    OnTokenFound(this, new TokenFoundEventArgs(s));
                    

                    MatchCollection tokens = tokenRegex.Matches(sentence.Value);
                    foreach (Match token in tokens.OfType<Match>().OrderBy(t => t.Index))
                    {

                        Token t = new Token(s, paragraph.Index + sentence.Index + token.Index, this.Text.Substring(paragraph.Index + sentence.Index + token.Index, token.Length));
                        // Each token gets one lemma initialised with the token's own text.
                        Lemma l = new Lemma(t, t.Text);
                        OnTokenFound(this, new TokenFoundEventArgs(t));
                    }
                }
            }

        }

        /// <summary>
        /// Counts come from the Paragraphs object graph, not from the database; for example, two
        /// paragraphs with 3 and 4 sentences report 7 sentences.
        /// </summary>
        public override string ToString()
        {
            string ret = "Text contains:\n";
            ret += Paragraphs.Count.ToString() + " paragraphs\n";
            ret += Paragraphs.Sum(s => s.Sentences.Count).ToString() + " sentences\n";
            ret += Paragraphs.Sum(s => s.Sentences.Sum(t => t.Tokens.Count)).ToString() + " tokens\n";
            return ret;
        }
        #endregion
    }

}
