using System;
using System.Collections.Generic;

namespace AlleTec.System2.Text2.Linguistic
{
    /// <summary>
    /// Enthält den Text eines Lemmavorschlags
    /// </summary>
    [Serializable()]
    public class Lemma : BasicToken
    {
        public override string Text { get { return _text; } }

        /// <summary>
        /// Leaves Parent and Text null and registers the lemma nowhere.
        /// </summary>
        public Lemma() { }

        public Token Parent { get; set; }

        /// <summary>
        /// Fügt dem übergebenen <see cref="Token"/> ein Lemma an
        /// </summary>
        /// <param name="text"></param>
        public Lemma(Token parent, string text)
        {
            // The typed Parent and the base _parent are separate storage, so assigning Parent
            // later leaves BasicToken.Parent at the original parent.
            _parent = Parent = parent;
            _text = text;
            // Constructing a lemma adds it to the token's list, so each call adds one more entry.
            // A null parent throws here.
            parent.Lemmas.Add(this);
        }
    }

    /// <summary>
    /// Ein Absatz
    /// </summary>
    [Serializable()]
    public class Paragraph : BasicToken
    {
        List<Sentence> _sentences = null;

        /// <summary>
        /// Created on first read, so the getter never returns null, even after null was assigned.
        /// </summary>
        public List<Sentence> Sentences { get => _sentences ?? (_sentences = new List<Sentence>()); set => _sentences = value; }

        /// <summary>
        /// Text is cut from the tokenizer's text on each call; Parent must be set, and Start plus
        /// Length must stay within that text.
        /// </summary>
        public override string Text { get => Parent.Text.Substring(Start, Length); }

        public Tokenizer Parent { get; set; }

        public bool IsHeader { get; set; } = false;
        public Paragraph(Tokenizer parent, int start, int length)
        {
            _start = start;
            _length = length;
            _parent = Parent = parent;
            // Registration in the parent's list happens in the constructor; adding the paragraph
            // again would list it twice.
            parent.Paragraphs.Add(this);
        }
    }

    /// <summary>
    /// Ein Satz
    /// </summary>
    [Serializable()]
    public class Sentence : BasicToken
    {
        List<Token> _tokens = null;
        List<SentencePart> _sentenceParts = null;

        public List<Token> Tokens { get => _tokens ?? (_tokens = new List<Token>()); set => _tokens = value; }
        public List<SentencePart> SentenceParts { get => _sentenceParts ?? (_sentenceParts = new List<SentencePart>()); set => _sentenceParts = value; }

        /// <summary>
        /// Start and Length index the tokenizer's whole text, not the paragraph's, so sentence
        /// offsets are absolute. Substring throws if they run past that text.
        /// </summary>
        public override string Text { get => Parent.Parent.Text.Substring(Start, Length); }

        public Paragraph Parent { get; set; }

        public Sentence(Paragraph parent, int start, int length)
        {
            _start = start;
            _length = length;
            _parent = parent;
            Parent = parent;
            parent.Sentences.Add(this);
        }

    }

    /// <summary>
    /// Stellt das generische Token dar, das sowohl für ein wort als auch für eine Satzpartikel zuständig ist.
    /// </summary>
    [Serializable()]
    public abstract class BasicToken
    {
        #region Felder
        /// <summary>
        /// Eine eindeutige ID eines Wortes, die beim saetzen gesetzt werden kann, um dicht beieinander liegende Wörter zu identifizieren 
        /// </summary>
        int _id = 0;

        protected int _start = 0;
        protected int _length = 0;
        protected string _text = null;
        protected object _parent = null; 
        #endregion

        #region Eigenschaften

        public abstract string Text { get; }

        /// <summary>
        /// Eine eindeutige ID eines Wortes, die beim saetzen gesetzt werden kann, um dicht beieinander liegende Wörter zu identifizieren
        /// </summary>
        public int ID { get => _id; set => _id = value; }

        /// <summary>
        /// Anfangsposition im originalen OCR-Wort => D.h. bisher ist nur das Wort-Tokenizierungsverfahren daran beteiligt
        /// <para>Hinweis: Position des ersten Zeichens, ist also auch 0-basierend</para>
        /// </summary>
        public int Start => _start;

        /// <summary>
        /// Länge des originalen OCR-Wortes
        /// </summary>
        public int Length => _length;

        /// <summary>
        /// Das Elternobjekt. Ist es null oder nicht gesetzt, ist das Token ein waisenkind-Token
        /// </summary>
        public virtual object Parent => _parent;


        public virtual object Tag { get; set; } 
        #endregion

        #region Konstruktoren
        public BasicToken() { }
        /// <summary>
        /// <inheritdoc cref="BasicToken"/>
        /// </summary>
        /// <param name="text"></param>
        public BasicToken(string text)
        {
            _text = text;
        }

        /// <summary>
        /// <inheritdoc cref="BasicToken"/>
        /// </summary>
        /// <param name="start"></param>
        /// <param name="text"></param>
        public BasicToken(int start, string text)
        {
            _start = start;
            _text = text;
        }


        /// <summary>
        /// <inheritdoc cref="BasicToken"/>
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="start"></param>
        /// <param name="text"></param>
        public BasicToken(object parent, int start, string text)
        {
            _parent = parent;
            _start = start;
            _text = text;
        }
        #endregion
    }

    /// <summary>
    /// Informationen zum Token: Lemma/Stamm
    /// </summary>
    [Serializable()]
    public class Token : BasicToken
    {
        List<Lemma> _lemmas = null;

        /// <summary>
        /// Liste einer oder mehrerer Lemmata
        /// </summary>
        public List<Lemma> Lemmas { get => _lemmas ?? (_lemmas = new List<Lemma>()); set => _lemmas = value; }

        /// <summary>
        /// Text is stored, not cut from the sentence text as in Paragraph and Sentence.
        /// </summary>
        public override string Text => _text;

        /// <summary>
        /// Eltern-Element dieses <see cref="Token"/>-Objektes
        /// </summary>
        public Sentence Parent { get; set; }

        /// <summary>
        /// Fügt einem <see cref="Sentence"/>-Objekt dieses Token an
        /// </summary>
        /// <param name="parent"></param>
        public Token(Sentence parent, int start, string text)
        {
            _parent = Parent = parent;
            _start = start;
            _text = text;
            // Order in Tokens is construction order, not the order of start positions.
            parent.Tokens.Add(this);
        }
    }

}
