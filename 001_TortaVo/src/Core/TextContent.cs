/*
 * Holds a list of candidate strings and one currently selected entry, which is drawn at random
 * from that list and shown as text. Choosing a content type fills the list from one of the
 * built-in lists of German first names, last names or cities, while UserDefined and None keep
 * whatever list is already there. Randomize draws entries and tries to avoid any text that a
 * sibling of the same type in the parent Exercise already shows. FillCorpora lets the user replace
 * the list through a dialog, and ToString renders the selected text, drawing one first if none is
 * set. The content type is kept as a string and parsed back on every read, and a name that cannot
 * be parsed is reset to None.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using AlleTec.Extensions;
using VisualHint.SmartPropertyGrid;
using AlleTec;
using System.Collections;
using System.Drawing.Design;
using System.Windows.Forms;
using TortaVo.Forms;
using static AlleTec.MyGlobals;
using System;
using System.Text;
using static AlleTec.Extensions.Collections;
using static AlleTec.Extensions.StringExtensions;

namespace TortaVo.Core
{
    /// <summary>
    /// The state lives in three fields: the candidate list, the selected text and the content-type
    /// name. Because the type is held as text, a stored name that matches no enum member is caught
    /// and handled by the TextContentType getter.
    /// </summary>
    [Serializable]
    public class TextContent : Basic
    {
        /// <summary>
        /// None is the fallback the getter uses when the stored name cannot be parsed, and
        /// UserDefined is the initial value. Neither one changes Corpora in the setter. CityDE has
        /// a built-in list, but GetTextContentType does not offer it.
        /// </summary>
        public enum eTextContentType
        {
            None = 0,
            UserDefined,
            FirstnameMasculin,
            FirstnameFeminin,
            Lastname,
            CityDE
        }

        /// <summary>
        /// Each call builds a new list, so a caller may add to or remove from the result without
        /// affecting later calls or other instances.
        /// </summary>
        static public List<string> GetFirstnameFeminins()
        {
            List<string> firstnames = new List<string>()
            {"Aaliyah","Abby","Abigail","Ada","Adele","Adelina","Adriana","Ajla","Alara","Alba","Alea","Alena","Alessia","Alexandra","Aleyna","Alia","Alice","Alicia","Alina","Alisa","Alisha","Alissa","Aliya","Aliyah","Alma","Alva","Alya","Alyssa","Amalia","Amanda","Amara","Amaya","Amelia","Amelie","Amely","Amilia","Amina","Amira","Amy","Ana","Anastasia","Angelina","Anita","Anja","Anna","Annabell","Annabelle","Annalena","Anna-Lena","Anne","Annelie","Annemarie","Anni","Annie","Annika","Anouk","Antonia","Aria","Ariana","Arina","Arya","Asel","Asya","Aurelia","Aurora","Ava","Ayla","Aylin","Azra","Bella","Beyza","Bianca","Bianka","Cara","Carina","Carla","Carlotta","Carolin","Carolina","Caroline","Cassandra","Cataleya","Cecilia","Celina","Celine","Charlotte","Chiara","Chloe","Christina","Claire","Clara","Clarissa","Clea","Cleo","Cora","Dalia","Dana","Daniela","Daria","Davina","Defne","Delia","Diana","Dila","Dilara","Dua","Eda","Edda","Eileen","Ela","Elaine","Elara","Elea","Eleanor","Elena","Eleni","Eleonora","Eleyna","Eliana","Elif","Elin","Elina","Elis","Elisa","Elisabeth","Elise","Elissa","Eliza","Ella","Ellen","Ellena","Elli","Ellie","Elly","Elsa","Ema","Emelie","Emely","Emilia","Emilie","Emilija","Emily","Emma","Emmi","Emmy","Enie","Enisa","Enna","Enni","Enny","Enya","Esila","Eslem","Esma","Esra","Estelle","Esther","Eva","Eve","Evelin","Evelina","Evelyn","Eylül","Fabienne","Fatima","Fatma","Felia","Felicia","Felicitas","Felina","Feline","Fenja","Fiene","Fine","Finja","Finnja","Fiona","Flora","Florentine","Franziska","Freya","Freyja","Frida","Frieda","Friederike","Fritzi","Gabriela","Gabriella","Gerda","Gesa","Gioia","Giulia","Giuliana","Gloria","Grace","Greta","Hafsa","Hailey","Haily","Hana","Hanna","Hannah","Hayat","Hayley","Haylie","Hazal","Hedda","Hedi","Hedy","Heidi","Helen","Helena","Helene","Helin","Henrieke","Henriette","Henrike","Hermine","Hilda","Hira","Holly","Ida","Ikra","Ilayda","Iliana","Ina","Ines","Inga","Irma","Isabel","Isabell","Isabella","Iva","Ivy","Jana","Janne","Jara","Jasmin","Jasmina","Jella","Jenna","Jessica","Jessika","Jette","Joana","Joanna","Joelina","Joeline","Johanna","Joleen","Jolie","Jolien","Jolina","Joline","Jonna","Josefin","Josefina","Josefine","Josephin","Josephina","Josephine","Josie","Josy","Judith","Judy","Jule","Juli","Julia","Juliana","Julie","Juna","Kaja","Kalea","Karina","Karla","Karlotta","Karolina","Kassandra","Kate","Käth","Katharina","Kaya","Kayla","Kiana","Kiara","Kim","Kimberley","Kimberly","Kira","Klara","Klea","Kristina","Kyra","Laila","Lana","Lara","Larissa","Laura","Lavin","Layan","Layla","Lea","Leah","Leana","Leandra","Leia","Leila","Leilani","Lena","Lene","Leni","Lenia","Lenja","Lenya","Leona","Leonie","Leonora","Leticia","Letizia","Levke","Leya","Leyla","Lia","Liah","Liana","Liara","Liesbeth","Lieselotte","Lili","Lilia","Lilian","Liliana","Lilith","Lilli","Lillian","Lilliana","Lilly","Lilou","Lily","Lina","Lina-Sophie","Linda","Linea","Linn","Linnea","Lisa","Lisbeth","Liv","Liva","Livia","Liya","Liyah","Liyana","Liz","Lola","Lora","Loreen","Lorena","Lotta","Lotte","Lou","Louisa","Louise","Luana","Lucia","Lucie","Lucy","Luisa","Luise","Luna","Lyanna","Lydia","Lynn","Madeleine","Madita","Madleen","Madlen","Magdalena","Maia","Maike","Maila","Maileen","Mailin","Maira","Maja","Malak","Malea","Malena","Malia","Malin","Malina","Malou","Mara","Marah","Margarete","Margarethe","Maria","Mariam","Marie","Mariella","Marija","Marika","Marina","Marisa","Marit","Marla","Marleen","Marlen","Marlena","Marlene","Marlie","Marta","Martha","Maryam","Masal","Matea","Mathea","Mathilda","Mathilde","Matilda","Mavis","Maxima","Maya","Mayla","Mayleen","Maylin","Mayra","Medina","Meike","Melanie","Melek","Melia","Melina","Melinda","Melisa","Melissa","Melody","Merle","Meryem","Meta","Meva","Meyra","Mia","Mia-Sophie","Michelle","Mila","Milana","Milena","Miley","Milla","Mina","Minel","Minna","Mira","Miray","Miriam","Mona","Naemi","Nahla","Naila","Nala","Naomi","Natalia","Natalie","Nathalie","Nayla","Nea","Neele","Nela","Nele","Nelia","Nelli","Nelly","Neyla","Nia","Nicole","Nika","Nila","Nilay","Nina","Nisa","Noelia","Noemi","Nora","Nour","Olivia","Ophelia","Palina","Paula","Paulina","Pauline","Penelope","Philine","Pia","Rahel","Rebecca","Reyyan","Rieke","Rita","Romi","Romina","Romy","Ronja","Rosa","Rosalie","Ruby","Ruth","Salome","Samantha","Samira","Sandra","Sara","Sarah","Saskia","Scarlett","Selin","Selina","Selma","Sena","Shirin","Sila","Simay","Sina","Sinah","Skadi","Smilla","Sofia","Sofie","Sonja","Sophia","Sophie","Soraya","Stella","Stina","Sunny","Svea","Tabea","Tala","Talia","Tamara","Tamina","Tara","Tarja","Teresa","Tessa","Thalia","Thea","Theresa","Tiana","Tilda","Tina","Toni","Tony","Tuana","Vaiana","Valentina","Valeria","Valerie","Vanessa","Vera","Verena","Veronika","Victoria","Viktoria","Viola","Violetta","Viviana","Vivien","Vivienne","Wilma","Xenia","Yara","Yaren","Yasmin","Ylva","Ylvi","Ylvie","Yuna","Yusra","Zahra","Zara","Zeynep","Zoe","Zoey","Zofia","Zümra","Zuzanna"
            };
            return firstnames;
        }
        /// <summary>
        /// Like the feminine list, this returns a fresh instance on every call.
        /// </summary>
        static public List<string> GetFirstnameMasculins()
        {
            List<string> firstnames = new List<string>()
            {
              "Aaron","Abdullah","Adam","Adem","Adrian","Adriano","Ahmad","Ahmed","Ahmet","Aiden","Alan","Albert","Aleksander","Alessandro","Alessio","Alex","Alexander","Alexandros","Alfred","Ali","Alparslan","Alwin","Amar","Amin","Amir","Andre","Andreas","Andrej","Angelo","Ansgar","Anthony","Anton","Antoni","Antonio","Antony","Anuar","Aras","Arda","Ares","Arian","Aris","Armin","Arne","Arno","Aron","Arthur","Artur","Arvid","Aryan","August","Aurelio","Ayaz","Ayden","Azad","Bastian","Bela","Ben","Benedikt","Benjamin","Ben-Luca","Bennet","Bennett","Benno","Benny","Berat","Berkay","Bilal","Bjarne","Bjorn","Brian","Bruno","Bryan","Burak","Can","Carl","Carlo","Carlos","Caspar","Charlie","Charly","Chris","Christian","Christoph","Christopher","Claas","Clemens","Colin","Collin","Conner","Connor","Constantin","Curt","Damian","Damon","Daniel","Danilo","Danny","Dante","Darian","Dario","Darius","David","Davin","Dean","Dejan","Denis","Deniz","Dennis","Denny","Devin","Diego","Dima","Dion","Dominic","Dominik","Dylan","Eddie","Eddy","Edgar","Eduard","Edwin","Efe","Elia","Eliah","Elian","Elias","Elija","Elijah","Elio","Eliyas","Elyas","Elyesa","Emanuel","Emil","Emilian","Emilio","Emin","Emir","Emmanuel","Emre","Enes","Enno","Enrico","Ensar","Enzo","Eren","Eric","Erik","Erwin","Etienne","Eymen","Fabian","Fabio","Felix","Ferdinand","Fiete","Filip","Fin","Finley","Finn","Finnley","Florentin","Florian","Francesco","Franz","Fred","Frederic","Frederick","Frederik","Fridolin","Friedrich","Fritz","Fynn","Gabriel","Georg","Georgios","Gioele","Giuliano","Giuseppe","Gregor","Gustav","Halil","Hamza","Hannes","Hanno","Hans","Harun","Hasan","Hassan","Hector","Heinrich","Hektor","Hendrik","Henning","Henri","Henrik","Henry","Hugo","Hussein","Ian","Ibrahim","Ilay","Ilian","Ilias","Ilja","Ilyas","Ioannis","Isa","Issa","Ivan","Iven","Jack","Jacob","Jaden","Jakob","Jakub","Jamal","James","Jamie","Jan","Janis","Janne","Jannes","Jannick","Jannik","Jannis","Jano","Janosch","Jarno","Jaro","Jaron","Jason","Jasper","Jayden","Jeremy","Jerome","Jesse","Joel","Johan","Johann","Johannes","John","Jon","Jona","Jonah","Jonas","Jonathan","Jonne","Jonte","Jordan","Joris","Joscha","Joschua","Josef","Joseph","Joshua","Josua","Julian","Julien","Julius","Junis","Juri","Justus","Kaan","Kadir","Kai","Kalle","Karam","Karim","Karl","Karlo","Kay","Kenan","Keno","Kerem","Kevin","Kian","Kilian","Kirill","Kiyan","Kjell","Klaas","Klemens","Konrad","Konstantin","Konstantinos","Koray","Korbinian","Kuno","Kurt","Kuzey","Lars","Lasse","Laurens","Laurenz","Laurin","Lean","Leander","Leandro","Leano","Leif","Len","Lenn","Lennard","Lennart","Lenni","Lennox","Lenny","Leno","Leo","Leon","Leonard","Leonardo","Leonas","Leonhard","Leonidas","Leopold","Levi","Levian","Levin","Liam","Lian","Lias","Lijan","Lino","Linus","Lio","Lion","Lionel","Liyan","Logan","Loki","Lorenz","Lorenzo","Lorik","Loris","Louie","Louis","Luan","Luc","Luca","Lucas","Lucien","Ludwig","Luis","Luka","Lukas","Luke","Lutz","Maddox","Mads","Mael","Magnus","Mahir","Maik","Mailo","Maksim","Malek","Malik","Malte","Manuel","Marc","Marcel","Marco","Marcus","Mario","Marius","Mark","Marko","Markus","Marlo","Marlon","Marten","Martin","Marvin","Marwin","Mason","Mateo","Matheo","Mathias","Mathis","Mats","Matteo","Mattes","Mattheo","Matthes","Matthias","Matti","Mattia","Mattis","Maurice","Max","Maxim","Maximilian","Mehmet","Meik","Melih","Melvin","Merlin","Mert","Mica","Michael","Michel","Mick","Miguel","Mika","Mikael","Mikail","Miko","Milan","Milian","Milo","Milow","Mio","Mirac","Miran","Miro","Miron","Mohamad","Mohamed","Mohammad","Mohammed","Moritz","Muhammad","Muhammed","Musa","Mustafa","Nael","Natan","Nathan","Nathanael","Nelio","Neo","Nevio","Nick","Nicklas","Niclas","Nico","Nicolas","Niels","Nikita","Niklas","Niko","Nikola","Nikolas","Nilo","Nils","Nino","Noa","Noah","Noel","Ole","Oliver","Omar","Ömer","Oscar","Oskar","Otto","Pablo","Patrick","Paul","Pepe","Peter","Phil","Philip","Philipp","Phillip","Piet","Pius","Poyraz","Quentin","Quirin","Rafael","Raffael","Ragnar","Raik","Raphael","Rayan","Ricardo","Riccardo","Richard","Robert","Robin","Roman","Romeo","Ruben","Rudi","Rune","Ryan","Sam","Sami","Samir","Samu","Samuel","Sandro","Santiago","Sebastian","Selim","Semih","Silas","Simon","Stefan","Stephan","Taavi","Taim","Tamino","Tamme","Tammo","Tayler","Taylor","Teo","Theo","Theodor","Thiago","Thies","Thilo","Thomas","Thorben","Thore","Thorin","Tiago","Tian","Til","Till","Tilo","Tim","Timo","Timon","Timur","Tino","Titus","Tjark","Tobias","Tom","Tommy","Toni","Tony","Torben","Tristan","Tyler","Umut","Valentin","Valentino","Valerian","Valerio","Veit","Victor","Viktor","Vincent","Vinzenz","Vito","Vitus","Wilhelm","Willi","William","Willy","Xaver","Yakup","Yannik","Yaron","Yasin","Yassin","Yiğit","Younes","Youssef","Yunus","Yusuf","Yven","Zayn"
            };
            return firstnames;
        }
        /// <summary>
        /// Returns a fresh list on every call, used when the type is Lastname.
        /// </summary>
        static public List<string> GetLastnames()
        {
            List<string> lastNames = new List<string>()
            {"Arnold","Bauer","Baumann","Beck","Becker","Berger","Bergmann","Böhm","Brandt","Braun","Busch","Dietrich","Engel","Fischer","Frank","Franke","Friedrich","Fuchs","Graf","Groß","Günther","Haas","Hahn","Hartmann","Heinrich","Herrmann","Hoffmann","Hofmann","Horn","Huber","Jäger","Jung","Kaiser","Keller","Klein","Koch","Köhler","König","Krämer","Kraus","Krause","Krüger","Kuhn","Kühn","Lang","Lange","Lehmann","Lorenz","Ludwig","Maier","Martin","Mayer","Meier","Meyer","Möller","Müller","Neumann","Otto","Peters","Pfeiffer","Pohl","Richter","Roth","Sauer","Schäfer","Schmid","Schmidt","Schmitt","Schmitz","Schneider","Scholz","Schreiber","Schröder","Schubert","Schulte","Schulz","Schulze","Schumacher","Schuster","Schwarz","Seidel","Simon","Sommer","Stein","Thomas","Vogel","Vogt","Voigt","Wagner","Walter","Weber","Weiß","Werner","Winkler","Winter","Wolf","Wolff","Ziegler","Zimmermann"
            };
            return lastNames;
        }

        /// <summary>
        /// Used only for CityDE, and a fresh list is returned on every call.
        /// </summary>
        static public List<string> GetDeutschlandCities()
        {

            List<string> cities = new List<string>()
            {"Berlin","Hamburg","München","Köln","Frankfurt am Main","Stuttgart","Düsseldorf","Leipzig","Dortmund","Essen"
            };
            return cities;
        }
        /// <summary>
        /// Returns a flat array that alternates an enum value with its German label: four pairs,
        /// with the value at the even index and the label at the next odd one. For example, index 0
        /// is FirstnameFeminin and index 1 is its label. None and CityDE are not included.
        /// </summary>
        static public object[] GetTextContentType()
        {
            ArrayList listOfContentTypes = new ArrayList();

            listOfContentTypes.Add(eTextContentType.FirstnameFeminin);
            listOfContentTypes.Add("Vorname weiblich");
            listOfContentTypes.Add(eTextContentType.FirstnameMasculin);
            listOfContentTypes.Add("Vorname männlich");
            listOfContentTypes.Add(eTextContentType.Lastname);
            listOfContentTypes.Add("Nachname");
            listOfContentTypes.Add(eTextContentType.UserDefined);
            listOfContentTypes.Add("Benutzerdefiniert");

            return listOfContentTypes.ToArray();
        }

    /// <summary>
    /// The setter stores the given reference without copying it and raises a change notification.
    /// Later edits to that list object are therefore visible here but raise no notification.
    /// </summary>
    [Category("Special"), DisplayName("Textliste"), Description("Liste aus der zufällig ein Wert geholt und zur Anzeige gebracht wird."), PropertyFeel("button")]
        public List<string> Corpora{ get { return _corpora;}
            set
            {
               _corpora = value;
                OnPropertyChanged("Corpora");
            }
        }
        /// <summary>
        /// Starts empty, so a UserDefined instance has no candidates until text is set or
        /// FillCorpora is used.
        /// </summary>
        List<string> _corpora = new List<string>();

        /// <summary>
        /// Setting a value also extends the candidate list, so typed text becomes something
        /// Randomize can draw later.
        /// </summary>
        [Category("Special"), DisplayName("Text aktuell"), Description("Zufallstext aus der Liste, der im Textfeld angezeigt wird.")]
        public string SelectedText
        {
            get
            {
                return _selectedText;
            }
            set
            {
                // Null, empty or whitespace-only input is ignored. The previous text stays, and no
                // notification is raised.
                if (string.IsNullOrWhiteSpace(value)) return;
                // The trimmed value is appended only when no entry matches it under IsLike. For
                // example, setting "  Paul  " stores "Paul" and adds "Paul" only when no existing
                // entry is like it.
                if (!Corpora.Any(c=>c.IsLike(value.Trim())))
                    Corpora.Add(value.Trim());
             
                // The stored text is always the trimmed form, whatever spacing the caller passed
                // in.
                _selectedText = value.Trim();
                OnPropertyChanged("SelectedText");
            }
        }
        string _selectedText = string.Empty;

        /// <summary>
        /// Reading parses the stored name, and writing stores the name and may replace the
        /// candidate list.
        /// </summary>
        [Category("Special"), DisplayName("Inhaltstyp"), Description("Inhaltstyp der Liste (z.B. Vornamen, Nachnamen ...)")]
        public eTextContentType TextContentType
        {
            get
            {
                // The parse ignores case, and Enum.TryParse also accepts numeric strings. So "3"
                // reads as Lastname, and a number with no matching member still counts as a
                // successful parse.
                bool result = Enum.TryParse(_textContentType, true, out eTextContentType type);
                if(!result)
                {
                    // The warning appears only in develop mode. Otherwise the reset below happens
                    // silently.
                    if (IsDevelopMode) ShowMessage.Warning(_textContentType+" ContentType nicht definiert und wird beim nächsten Speichern entfernt");
                    // The getter changes state here: the field becomes None, so the reset value is
                    // what later gets stored. The selected text is written straight to the field
                    // as "(?)", which bypasses the setter, so Corpora is not extended and no
                    // notification is raised.
                    _textContentType = eTextContentType.None.ToString();
                    type = eTextContentType.None;
                    _selectedText = "(?)";
                }
                return type;
            }
            set
            {
                // The name is stored before the list is replaced, so the getter already reports
                // the new type while Corpora is being set.
                _textContentType = value.ToString();

                // The cases compare string names produced by nameof, which gives the same branches
                // as switching on the enum itself. None and UserDefined match no case and leave
                // the current list in place.
                switch (value.ToString())
                {
                    case nameof(eTextContentType.FirstnameFeminin):
                        // Replacing Corpora discards the previous list, including entries the user
                        // added. SelectedText is not reset, so it may now hold a value that is not
                        // in the new list.
                        Corpora = GetFirstnameFeminins();
                        break;
                    case nameof(eTextContentType.FirstnameMasculin):
                        Corpora = GetFirstnameMasculins();                        
                        break;
                    case nameof(eTextContentType.Lastname):
                        Corpora = GetLastnames();
                        break;
                    case nameof(eTextContentType.CityDE):
                        Corpora = GetDeutschlandCities();                        
                        break;
                }
                // The notification is raised on every assignment, even when the value does not
                // change.
                OnPropertyChanged("TextContentType");
            }
        }
        /// <summary>
        /// The initial type is UserDefined, which leaves the empty list untouched.
        /// </summary>
        string _textContentType = eTextContentType.UserDefined.ToString();

        /// <summary>
        /// This hides the base Parent. The getter uses an as-cast, so it returns null whenever the
        /// base parent is not an Exercise, and Randomize dereferences it without a check.
        /// </summary>
        public new Exercise Parent
        {
            get { return base.Parent as Exercise; }
            set { base.Parent = value; }
        }
        /// <summary>
        /// The type is assigned through the property so that its setter loads the matching built-in
        /// list during construction.
        /// </summary>
        public TextContent(Exercise parent, eTextContentType textContentType):base(parent)
        {
            TextContentType = textContentType;
            DisplayFormat = eDisplayFormats.Value;
        }
        /// <summary>
        /// Draws a random entry and prefers one that no sibling of the same type in the parent
        /// already shows.
        /// </summary>
        public void Randomize()
        {
            // A fixed value, a locked instance or a disabled one keeps its current text unchanged.
            if (IsValueFixed || IsLocked || !Enabled) return;

            string w = SelectedText;

            // Counts the draws. The do-loop runs at least once and at most
            // Parent.TextContents.Count times, so with three siblings there are at most three
            // draws. If every draw collides, the last draw is kept, so duplicates can still
            // appear.
            int i = 0;
            do
            {
                i++;
                w = Corpora.GetItem(eNavigation.Random);

                // The instance itself is excluded, so its own current text does not block a draw.
                // Only siblings with the same content type are compared, using IsLike.
                if (!Parent.TextContents.Any(t => t!=this && t.TextContentType == TextContentType && t.SelectedText.IsLike(w)))
                {
                    break;
                }

            } while (i<Parent.TextContents.Count);

            // The draw goes through the setter, so a blank result is ignored and the old text
            // stays. A drawn entry normally already matches the list and is not added again.
            SelectedText = w;
        }
        /// <summary>
        /// Opens the list editor prefilled with one entry per line. On OK the list is rebuilt from
        /// the non-blank trimmed lines, and the method returns true only if at least one entry
        /// remains. On cancel or an empty result it returns false.
        /// </summary>
        public bool FillCorpora()
        {
            using (frmInputValuesTexts f = new frmInputValuesTexts(Corpora))
            {
                // Takes a copy before the dialog opens, because the dialog receives the live list.
                // Restoring the copy on cancel undoes any change made to that list.
                List<string> tmplist = Corpora.ToList();
                f.txtInput.Text = string.Join(Environment.NewLine, Corpora.ToArray());
                if (f.ShowDialog(MyVars.MainGUI) == DialogResult.OK)
                {
                    // A fresh list is built, so duplicate lines are kept. The selected text is not
                    // checked against the new entries.
                    Corpora = new List<string>();
                    foreach (string w in f.Lines())
                    {
                        if (string.IsNullOrWhiteSpace(w)) continue;
                        Corpora.Add(w.Trim());
                    }
                    return Corpora.Count() > 0;
                }
                else
                {
                    // Reassigning from the copy raises a change notification even though the
                    // dialog was cancelled.
                    Corpora = tmplist.ToList();
                }
            }
            return false;
        }

        /// <summary>
        /// Declared with new and an optional parameter, so it hides rather than overrides the base
        /// method. A call through a base-type reference binds elsewhere. If the text is blank, a
        /// draw is attempted first, but Randomize does nothing when the instance is locked, fixed
        /// or disabled, so the result can still be blank. With the DisplayName flag set, the output
        /// joins DisplayName, the MyStrings.EqualSpaced separator and the text, then passes the
        /// result through AddCurlyBrackets. Without the flag, only the text is returned.
        /// </summary>
        public new string ToString(eDisplayFormats displayFormats = eDisplayFormats.None)
        {
            if (string.IsNullOrWhiteSpace( SelectedText )) Randomize();

            if (displayFormats.HasFlag(eDisplayFormats.DisplayName))
                return (DisplayName + MyStrings.EqualSpaced + SelectedText).AddCurlyBrackets();
            else
                return SelectedText;
        }
    }
}
