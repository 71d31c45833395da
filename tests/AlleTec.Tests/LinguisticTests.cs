/*
 * Tests the German tokenizer and the corpus tagger. Each test builds a Tokenizer from a text and
 * then runs one of two methods. TokenizeToFileDB fills the Paragraphs, Sentences and Tokens
 * tables, which are read through DBConnection. TokenizeToObject fills the Paragraphs tree and
 * raises Token_Found. Tagger.TagByCorpus and the tagger queries work on the file database
 * connection, so TokenizeToFileDB has to run before them. SQLiteTests.Scalar runs the SQL that
 * checks the results.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using AlleTec.System2.Data2;
using AlleTec.System2.Text2.Linguistic;
using Xunit;

namespace AlleTec.Tests
{
    public class LinguisticTests
    {
        /// <summary>
        /// The newline makes two paragraphs. "3.4.2021" and "z.B." must not end a sentence, so the
        /// text yields exactly three sentences.
        /// </summary>
        const string text = "Der kleine Hund bellt laut. Die Katze schläft!\nAm 3.4.2021 kam z.B. ein Brief.";

        /// <summary>
        /// Builds a small corpus file with LemmasXL and TokensXL tables. Token "Der" is linked to
        /// lemma IDs 1 and 7, so it gets two readings, with PoS 80 and PoS 20.
        /// </summary>
        static string CreateCorpus()
        {
            string file = Path.Combine(Path.GetTempPath(), "alletec-corpus.db");
            // The using block closes the connection before the path is returned, so TagByCorpus
            // receives a file path, not an open connection.
            using (var corpus = SQLiteHandler.CreateEmptyDB(file))
            {
                corpus.Open();
                SQLiteTests.Scalar(corpus, @"CREATE TABLE LemmasXL(ID INTEGER PRIMARY KEY, Lemma TEXT, POS INTEGER);
CREATE TABLE TokensXL(LemmaID INTEGER, Token TEXT);
INSERT INTO LemmasXL VALUES (1, 'der', 80), (2, 'klein', 30), (3, 'Hund', 10), (4, 'bellen', 60), (5, 'Katze', 10), (6, 'die', 80), (7, 'der', 20);
INSERT INTO TokensXL VALUES (1, 'Der'), (2, 'kleine'), (3, 'Hund'), (4, 'bellt'), (5, 'Katze'), (6, 'Die'), (7, 'Der');");
            }
            return file;
        }

        [Fact]
        public void TokenizesIntoDatabaseAndTagsByCorpus()
        {
            var tokenizer = new Tokenizer(text);
            tokenizer.TokenizeToFileDB();
            var db = tokenizer.DBConnection;
            Assert.Equal(2L, SQLiteTests.Scalar(db, "SELECT count(*) FROM Paragraphs"));
            Assert.Equal(3L, SQLiteTests.Scalar(db, "SELECT count(*) FROM Sentences"));
            // Tokens are ordered by Start, and the final "." is a token of its own.
            Assert.Equal("Der|kleine|Hund|bellt|laut|.", SQLiteTests.Scalar(db, "SELECT group_concat(Token, '|') FROM (SELECT Token FROM Tokens WHERE SentenceID = 1 ORDER BY Start)"));
            // Expects 255 as the Attribut of token ID 1, Position 1 for that token, and Position
            // 255 for "laut", the last word before the period.
            Assert.Equal("255|1|255", SQLiteTests.Scalar(db, "SELECT Attribut || '|' || Position || '|' || (SELECT Position FROM Tokens WHERE Token = 'laut') FROM Tokens WHERE ID = 1"));

            Tagger.TagByCorpus(db, CreateCorpus());
            // "Der" gives two rows, one per corpus lemma, and ORDER BY Start, PoS puts PoS 20
            // before 80. "Hund" and "bellt" give one row each.
            Assert.Equal("Der:der:20|Der:der:80|Hund:Hund:10|bellt:bellen:60", SQLiteTests.Scalar(db,
                "SELECT group_concat(x, '|') FROM (SELECT Token || ':' || Lemma || ':' || PoS AS x FROM Tokens JOIN Lemmas ON ID = TokenID WHERE SentenceID = 1 AND Token IN ('Der', 'Hund', 'bellt') ORDER BY Start, PoS)"));
            // Only the main database is listed, so the corpus is not left attached after tagging.
            Assert.Equal(1L, SQLiteTests.Scalar(db, "SELECT count(*) FROM pragma_database_list"));

            // After this query, token 1 ("Der" in front of "kleine Hund") keeps only its PoS 80
            // reading, and the 20 reading is deleted.
            using (var command = new SQLiteCommand(Tagger.GetTaggerQueryDE(Tagger.eTaggerQueryDE.DeleteUnique_ART_AdjSubs), db)) command.ExecuteNonQuery();
            Assert.Equal("80", SQLiteTests.Scalar(db, "SELECT group_concat(PoS) FROM Lemmas WHERE TokenID = 1"));
        }

        [Fact]
        public void TokenizesIntoObjects()
        {
            var tokenizer = new Tokenizer(text);
            var found = new List<BasicToken>();
            tokenizer.Token_Found += (sender, e) => found.Add(e.Token);
            tokenizer.TokenizeToObject();
            Assert.Equal(2, tokenizer.Paragraphs.Count);
            // The "!" ends the second sentence of the first paragraph. The date sentence belongs
            // to paragraph two.
            var sentence = tokenizer.Paragraphs[0].Sentences[1];
            Assert.Equal("Die Katze schläft!", sentence.Text);
            // Parent links go upward: a token's Parent is its sentence, and a lemma's Parent is
            // its token. This holds even without tagging, because Lemmas[0] already exists.
            Assert.Same(sentence, sentence.Tokens[1].Parent);
            Assert.Equal("Katze", sentence.Tokens[1].Lemmas[0].Parent.Text);
            Assert.Equal(found.OfType<Token>().Count(), tokenizer.Paragraphs.Sum(p => p.Sentences.Sum(s => s.Tokens.Count)));
            Assert.Contains("2 paragraphs\n3 sentences", tokenizer.ToString());
        }

        [Fact]
        public void KeepsOneCharacterTokens()
        {
            // Digits, single letters, "=" and "€" must survive as tokens. "A." splits into "A" and
            // "." and is not treated as an abbreviation.
            var tokenizer = new Tokenizer("Wir treffen uns um 8 Uhr am Punkt A. Es gilt x = 5 und es kostet 3 €.");
            tokenizer.TokenizeToObject();
            string tokens = string.Join("|", tokenizer.Paragraphs[0].Sentences.SelectMany(s => s.Tokens).Select(t => t.Text));
            Assert.Equal("Wir|treffen|uns|um|8|Uhr|am|Punkt|A|.|Es|gilt|x|=|5|und|es|kostet|3|€|.", tokens);
            // The same instance is tokenized a second time into the database, and the token order
            // must match the object result.
            tokenizer.TokenizeToFileDB();
            Assert.Equal(tokens, SQLiteTests.Scalar(tokenizer.DBConnection, "SELECT group_concat(Token, '|') FROM (SELECT Token FROM Tokens ORDER BY Start)"));
        }

        [Fact]
        public void ParagraphMayBeginWithQuotationMark()
        {
            // A paragraph that opens with „ is still recognised, and its Text keeps the quotation
            // marks.
            var tokenizer = new Tokenizer("Er kam näher.\n„Komm her“, rief er.");
            tokenizer.TokenizeToObject();
            Assert.Equal(new[] { "Er kam näher.", "„Komm her“, rief er." }, tokenizer.Paragraphs.Select(p => p.Text));
        }

        [Fact]
        public void AbbreviationDoesNotEndSentence()
        {
            var tokenizer = new Tokenizer("Er kauft Äpfel, Birnen usw. für den Kuchen. Dann backt er z.B. einen Zopf.");
            tokenizer.TokenizeToObject();
            Assert.Equal(new[] { "Er kauft Äpfel, Birnen usw. für den Kuchen.", "Dann backt er z.B. einen Zopf." },
                tokenizer.Paragraphs[0].Sentences.Select(s => s.Text));
            Assert.Contains("z.B.", tokenizer.Paragraphs[0].Sentences[1].Tokens.Select(t => t.Text));
        }
    }
}
