/*
 * Loads an HTML page from the web or a local file, reduces it to plain text, counts word
 * occurrences and extracts element blocks that match a user query. Start clears the previous run
 * and launches a BackgroundWorker whose DoWork runs loadPage, getTitle, getBody, removeTags and a
 * counting step in order on the shared text builder. showResult then sets result, so
 * bw_ProgressChanged copies the title and text into the window and enables the query controls. The
 * modal progress window blocks the UI until bw_RunWorkerCompleted closes it. getInformation later
 * searches puvodniText, the copy that still has its tags, which removeTags saved. The public cfg_
 * fields, given defaults in the constructor, steer every step, and the saved flag drives the save
 * and close prompts.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ZedGraph;

namespace Diplomová_práce
{

    public partial class MainWindow : Form
    {

        #region Prommené a kolekce
        /// <summary>
        /// Proměnné nutné pro background worker
        /// </summary>
        private BackgroundWorker bw;
        /// <summary>
        /// Modal progress dialog. It is created once in the constructor, reused for every run,
        /// shown only after the worker has started, and closed in bw_RunWorkerCompleted.
        /// </summary>
        private ProgressWindow progress;
        /// <summary>
        /// text is the working copy. It holds the raw page after loadPage, the BODY part after
        /// getBody, and tag-free text after removeTags. puvodniText keeps the entity-decoded BODY
        /// with its tags so getInformation can find whole elements.
        /// </summary>
        private StringBuilder text, puvodniText;
        /// <summary>
        /// Set to 1 by showResult. bw_ProgressChanged copies the results into the window only while
        /// it is 1, and buttonStart_Click resets it to 0 before each run.
        /// </summary>
        private int result;
        private int percent;

        /// <summary>
        /// Set to 1 after a successful Save As and to 0 whenever the output changes or a write
        /// fails. While it is 1, Save overwrites filename without a dialog. FormClosing prompts
        /// only while it is 0.
        /// </summary>
        private int saved;
        /// <summary>
        /// Caption for every message box. It is copied from the form text in the constructor.
        /// </summary>
        private string msgtitle;
        /// <summary>
        /// Page title without its tags, filled by getTitle. It stays empty when the page has no
        /// title element or the title step is off.
        /// </summary>
        private string title;
        private string url;
        /// <summary>
        /// Path of the last successful Save As. The Save menu item uses it while saved is 1.
        /// </summary>
        private string filename;
        
        /// <summary>
        /// Encoding name used for the second download. It comes from the page's meta tag or from
        /// cfg_znakovaSada. It keeps its old value between runs when a page has no meta tag at all.
        /// </summary>
        private string charset;

        /// <summary>
        /// Definice kolekce pro znakové sady
        /// </summary>
        public Dictionary<string, string> znakovaSada;

        /// <summary>
        /// cetnost maps each lower-cased word of at least cfg_cetnostDelka word characters to its
        /// count. cetnostVlastni keeps the user-chosen substrings as keys across runs; only their
        /// counts are set back to 0 before each run.
        /// </summary>
        public Dictionary<string, int> cetnost, cetnostVlastni;
        #endregion

        #region Proměnné s hodnotami konfigurace
        /// <summary>
        /// When this is 1 after the settings dialog closes, mainMenuNastrojeNastaveni_Click
        /// reapplies the layout and resets it to 0.
        /// </summary>
        public int cfg_ok;
        /// <summary>
        /// 1 runs getTitle and shows the title row; 0 skips the step and hides the row.
        /// </summary>
        public int cfg_title;
        /// <summary>
        /// 1 turns on word wrap in the output box.
        /// </summary>
        public int cfg_zalamovani;
        /// <summary>
        /// When 1, a page without a complete BODY element is processed whole instead of being
        /// emptied in getBody.
        /// </summary>
        public int cfg_nekorektniHTML;
        /// <summary>
        /// Nonzero makes getInformation match the query case-sensitively; 0 ignores case.
        /// </summary>
        public int cfg_vyrazCS;
        /// <summary>
        /// The value auto makes loadPage detect the encoding from the meta tags. Any other value is
        /// passed to Encoding.GetEncoding as the encoding for web pages.
        /// </summary>
        public string cfg_znakovaSada;
        public Color cfg_barvaGrafu;
        /// <summary>
        /// 1 enables the counting step, the occurrence button and the matching menu item.
        /// </summary>
        public int cfg_cetnost;
        /// <summary>
        /// Counting mode when counting is on: 0 counts all words into cetnost, 1 counts only the
        /// keys of cetnostVlastni.
        /// </summary>
        public int cfg_cetnostRBtn;
        public int cfg_cetnostLimit;
        /// <summary>
        /// Minimum word length for cetnost. It is inserted into the word regex as n in \w{n,}.
        /// </summary>
        public int cfg_cetnostDelka;
        #endregion

        #region Funkcionalita programu
        /// <summary>
        /// Konstruktor MainWindow
        /// </summary>
        public MainWindow()
        {
            // Must run first. useSettings moves the output box and msgtitle reads the form
            // caption, and both exist only after the designer code has run.
            InitializeComponent();

            /// Inicializace BackgroundWorkeru a progress okna
            bw = new BackgroundWorker();
            // Cancellation is enabled so showError and the load failures can call CancelAsync
            // without an InvalidOperationException. Progress reporting feeds the progress window
            // through bw_ProgressChanged.
            bw.WorkerSupportsCancellation = true;
            bw.WorkerReportsProgress = true;
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            progress = new ProgressWindow(bw);

            /// Proměnné a kolekce pro práci se získaným textem z URL
            text = new StringBuilder();
            puvodniText = new StringBuilder();
            result = 0;
            // Read after InitializeComponent, so this is the caption set by the designer.
            msgtitle = this.Text;
            title = "";
            percent = 0;
            saved = 0;
            url = "";
            filename = "";
            // Starting encoding. It is kept when automatic detection meets a page with no meta
            // tag.
            charset = "utf-8";

            /// Slovníky pro ukládání výskytu uživatelských slov a všech slov
            cetnost = new Dictionary<string, int>();
            cetnostVlastni = new Dictionary<string, int>();

            /// Proměnné zajišťující konfiguraci programu ke konfiguraci z konfiguračního okna
            cfg_ok = 0;
            // Defaults: title shown, word wrap on, pages without a complete BODY discarded,
            // queries case-insensitive, encoding detected automatically, and all words of three or
            // more characters counted.
            cfg_title = 1;
            cfg_zalamovani = 1;
            cfg_nekorektniHTML = 0;
            cfg_vyrazCS = 0;
            cfg_znakovaSada = "auto";
            cfg_barvaGrafu = Color.Orange;
            cfg_cetnost = 1;
            cfg_cetnostRBtn = 0;
            cfg_cetnostLimit = 10;
            cfg_cetnostDelka = 3;

            /// Nastavení zobrazení oken dle nastavení konfigurace programu
            useSettings();

            /// Jednotlivé znakové sady kromě jiných v nabídce
            znakovaSada = new Dictionary<string, string>()
            {
                { "auto", "Automatická detekce" },
                { "utf-8", "Unicode (UTF-8)" },
                { "iso-8859-2", "Central European (ISO-8859-2)" },
                { "windows-1250", "Central European (Windows-1250)" },
                { "-", "-" },
                { "IBM864", "Arabic (864)" },
                { "ASMO-708", "Arabic (ASMO 708)" },
                { "DOS-720", "Arabic (DOS)" },
                { "iso-8859-6", "Arabic (ISO)" },
                { "x-mac-arabic", "Arabic (Mac)" },
                { "windows-1256", "Arabic (Windows)" },
                { "ibm775", "Baltic (DOS)" },
                { "iso-8859-4", "Baltic (ISO)" },
                { "windows-1257", "Baltic (Windows)" },
                { "ibm852", "Central European (DOS)" },
                { "x-mac-ce", "Central European (Mac)" },
                { "x-mac-croatian", "Croatian (Mac)" },
                { "cp866", "Cyrillic (DOS)" },
                { "iso-8859-5", "Cyrillic (ISO)" },
                { "koi8-r", "Cyrillic (KOI8-R)" },
                { "koi8-u", "Cyrillic (KOI8-U)" },
                { "x-mac-cyrillic", "Cyrillic (Mac)" },
                { "windows-1251", "Cyrillic (Windows)" },
                { "iso-8859-13", "Estonian (ISO)" },
                { "x-Europa", "Europa" },
                { "IBM863", "French Canadian (DOS)" },
                { "x-IA5-German", "German (IA5)" },
                { "ibm737", "Greek (DOS)" },
                { "iso-8859-7", "Greek (ISO)" },
                { "x-mac-greek", "Greek (Mac)" },
                { "windows-1253", "Greek (Windows)" },
                { "ibm869", "Greek, Modern (DOS)" },
                { "DOS-862", "Hebrew (DOS)" },
                { "iso-8859-8-i", "Hebrew (ISO-Logical)" },
                { "iso-8859-8", "Hebrew (ISO-Visual)" },
                { "x-mac-hebrew", "Hebrew (Mac)" },
                { "windows-1255", "Hebrew (Windows)" },
                { "EUC-CN", "Chinese Simplified (EUC)" },
                { "GB18030", "Chinese Simplified (GB18030)" },
                { "gb2312", "Chinese Simplified (GB2312)" },
                { "x-cp20936", "Chinese Simplified (GB2312-80)" },
                { "hz-gb-2312", "Chinese Simplified (HZ)" },
                { "x-cp50227", "Chinese Simplified (ISO-2022)" },
                { "x-mac-chinesesimp", "Chinese Simplified (Mac)" },
                { "big5", "Chinese Traditional (Big5)" },
                { "x-Chinese-CNS", "Chinese Traditional (CNS)" },
                { "x-Chinese-Eten", "Chinese Traditional (Eten)" },
                { "x-mac-chinesetrad", "Chinese Traditional (Mac)" },
                { "IBM420", "IBM EBCDIC (Arabic)" },
                { "IBM880", "IBM EBCDIC (Cyrillic Russian)" },
                { "cp1025", "IBM EBCDIC (Cyrillic Serbian-Bulgarian)" },
                { "IBM277", "IBM EBCDIC (Denmark-Norway)" },
                { "IBM01142", "IBM EBCDIC (Denmark-Norway-Euro)" },
                { "IBM278", "IBM EBCDIC (Finland-Sweden)" },
                { "IBM01143", "IBM EBCDIC (Finland-Sweden-Euro)" },
                { "IBM297", "IBM EBCDIC (France)" },
                { "IBM01147", "IBM EBCDIC (France-Euro)" },
                { "IBM273", "IBM EBCDIC (Germany)" },
                { "IBM01141", "IBM EBCDIC (Germany-Euro)" },
                { "cp875", "IBM EBCDIC (Greek Modern)" },
                { "IBM423", "IBM EBCDIC (Greek)" },
                { "IBM424", "IBM EBCDIC (Hebrew)" },
                { "IBM871", "IBM EBCDIC (Icelandic)" },
                { "IBM01149", "IBM EBCDIC (Icelandic-Euro)" },
                { "IBM500", "IBM EBCDIC (International)" },
                { "IBM01148", "IBM EBCDIC (International-Euro)" },
                { "IBM280", "IBM EBCDIC (Italy)" },
                { "IBM01144", "IBM EBCDIC (Italy-Euro)" },
                { "IBM290", "IBM EBCDIC (Japanese katakana)" },
                { "x-EBCDIC-KoreanExtended", "IBM EBCDIC (Korean Extended)" },
                { "IBM870", "IBM EBCDIC (Multilingual Latin-2)" },
                { "IBM284", "IBM EBCDIC (Spain)" },
                { "IBM01145", "IBM EBCDIC (Spain-Euro)" },
                { "IBM-Thai", "IBM EBCDIC (Thai)" },
                { "IBM1026", "IBM EBCDIC (Turkish Latin-5)" },
                { "IBM905", "IBM EBCDIC (Turkish)" },
                { "IBM285", "IBM EBCDIC (UK)" },
                { "IBM01146", "IBM EBCDIC (UK-Euro)" },
                { "IBM037", "IBM EBCDIC (US-Canada)" },
                { "IBM01140", "IBM EBCDIC (US-Canada-Euro)" },
                { "IBM01047", "IBM Latin-1" },
                { "IBM00924", "IBM Latin-1" },
                { "x-cp20003", "IBM5550 Taiwan" },
                { "ibm861", "Icelandic (DOS)" },
                { "x-mac-icelandic", "Icelandic (Mac)" },
                { "x-iscii-as", "ISCII Assamese" },
                { "x-iscii-be", "ISCII Bengali" },
                { "x-iscii-de", "ISCII Devanagari" },
                { "x-iscii-gu", "ISCII Gujarati" },
                { "x-iscii-ka", "ISCII Kannada" },
                { "x-iscii-ma", "ISCII Malayalam" },
                { "x-iscii-or", "ISCII Oriya" },
                { "x-iscii-pa", "ISCII Punjabi" },
                { "x-iscii-ta", "ISCII Tamil" },
                { "x-iscii-te", "ISCII Telugu" },
                { "x-cp20269", "ISO-6937" },
                { "euc-jp", "Japanese (EUC)" },
                { "iso-2022-jp", "Japanese (JIS)" },
                { "csISO2022JP", "Japanese (JIS-Allow 1 byte Kana)" },
                { "x-mac-japanese", "Japanese (Mac)" },
                { "shift_jis", "Japanese (Shift-JIS)" },
                { "ks_c_5601-1987", "Korean" },
                { "euc-kr", "Korean (EUC)" },
                { "iso-2022-kr", "Korean (ISO)" },
                { "Johab", "Korean (Johab)" },
                { "x-mac-korean", "Korean (Mac)" },
                { "x-cp20949", "Korean Wansung" },
                { "iso-8859-3", "Latin 3 (ISO)" },
                { "iso-8859-15", "Latin 9 (ISO)" },
                { "IBM865", "Nordic (DOS)" },
                { "x-IA5-Norwegian", "Norwegian (IA5)" },
                { "IBM855", "OEM Cyrillic" },
                { "IBM00858", "OEM Multilingual Latin I" },
                { "IBM437", "OEM United States" },
                { "IBM860", "Portuguese (DOS)" },
                { "x-mac-romanian", "Romanian (Mac)" },
                { "x-IA5-Swedish", "Swedish (IA5)" },
                { "x-cp20261", "T.61" },
                { "x-cp20001", "TCA Taiwan" },
                { "x-cp20004", "TeleText Taiwan" },
                { "x-mac-thai", "Thai (Mac)" },
                { "windows-874", "Thai (Windows)" },
                { "ibm857", "Turkish (DOS)" },
                { "iso-8859-9", "Turkish (ISO)" },
                { "x-mac-turkish", "Turkish (Mac)" },
                { "windows-1254", "Turkish (Windows)" },
                { "x-mac-ukrainian", "Ukrainian (Mac)" },
                { "unicodeFFFE", "Unicode (UTF-16 Big-Endian)" },
                { "utf-16", "Unicode (UTF-16)" },
                { "utf-32BE", "Unicode (UTF-32 Big-Endian)" },
                { "utf-32", "Unicode (UTF-32)" },
                { "utf-7", "Unicode (UTF-7)" },
                { "us-ascii", "US-ASCII" },
                { "windows-1258", "Vietnamese (Windows)" },
                { "x-cp20005", "Wang Taiwan" },
                { "ibm850", "Western European (DOS)" },
                { "x-IA5", "Western European (IA5)" },
                { "iso-8859-1", "Western European (ISO-8859-1)" },
                { "macintosh", "Western European (Mac)" },
                { "Windows-1252", "Western European (Windows-1252)" },
            };
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Responsivita oken

        /// <summary>
        /// Metoda pro znovu vyvolání nového okna programu
        /// </summary>
        private void mainMenuSouborNovy_Click(object sender, EventArgs e)
        {
            // The prompt appears whenever the output box holds text. The saved flag is not
            // consulted here, so a result that was already saved also triggers the question.
            if(richTextBoxVystup.Text != "")
            {
                DialogResult dialogResult = MessageBox.Show("Práce není uložena, opravdu chcete začít novou práci?", msgtitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.No)
                    return;
            }
            
            // menuNew resets the inputs, checkboxes and counts to their start state.
            menuNew();
        }

        /// <summary>
        /// Metoda pro otevírání souborů z lokálního disku
        /// </summary>
        private void mainMenuSouborOtevrit_Click(object sender, EventArgs e)
        {
            openFromFile();
        }

        /// <summary>
        /// Metoda pro okamžité uložení souboru na jeho aktuální umístění
        /// </summary>
        private void mainMenuSouborUlozit_Click(object sender, EventArgs e)
        {
            // With a file known from an earlier Save As, the output is rewritten there without a
            // dialog; otherwise the Save As dialog opens.
            if (saved == 1)
            {
                try
                {
                    // Encoding.UTF8 makes File.WriteAllText put a byte order mark at the start of
                    // the file.
                    File.WriteAllText(filename, richTextBoxVystup.Text, Encoding.UTF8);
                }
                catch (Exception ex)
                {
                    // A failed write clears the flag, so the next Save asks for a new location.
                    saved = 0;
                    showError(ex);
                }
            }
            else
            {
                saveToFile();
            }          
        }

        /// <summary>
        /// Metoda pro ukládání souboru do vlastního umístění
        /// </summary>
        private void mainMenuSouborUlozitJako_Click(object sender, EventArgs e)
        {
            saveToFile();
        }

        /// <summary>
        /// Metoda pro uzavření programu ze souborového menu
        /// </summary>
        private void mainMenuSouborKonec_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Metoda pro kontrolu uložení práce před jejím zavřením programu
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Prompts only for non-empty output that has not been saved. Yes opens the save dialog
            // and then lets the window close. No closes at once. Cancel keeps the window open
            // through e.Cancel.
            if (saved == 0 && richTextBoxVystup.Text != "")
            {
                DialogResult dialogResult = MessageBox.Show("Práce není uložena! Chcete ji před ukončením uložit?", msgtitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    saveToFile();
                }

                if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Metoda pro zobrazení okna četnosti slov a skrytím tohoto okna
        /// </summary>
        private void mainMenuNastrojeCetnost_Click(object sender, EventArgs e)
        {
            showCetnost();
        }

        /// <summary>
        /// Metoda pro zobrazení okna konfigurace programu
        /// </summary>
        private void mainMenuNastrojeNastaveni_Click(object sender, EventArgs e)
        {
            // The settings dialog is given this form and shown modally. cfg_ok is read only after
            // ShowDialog returns. When it is 1, useSettings refreshes the title row and word wrap,
            // and cfg_ok goes back to 0 so the next opening starts unconfirmed. Other settings
            // take effect on the next run or query.
            SettingsWindow settingsWindow = new SettingsWindow(this);
            settingsWindow.ShowDialog();
            if (cfg_ok == 1)
            {
                useSettings();
                cfg_ok = 0;
            }
        }

        /// <summary>
        /// Metoda pro zobrazení informačního okna o programu
        /// </summary>
        private void mainMenuNapovedaOprogramu_Click(object sender, EventArgs e)
        {
            AboutWindow aboutWindow = new AboutWindow();
            aboutWindow.ShowDialog();
        }

        #endregion

        #region Status bar obsah a události na prvcích programu
        /// <summary>
        /// Each hover handler below puts a short hint for its control into the status bar, and each
        /// matching leave handler empties it again.
        /// </summary>
        private void mainMenuSoubor_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Menu Soubor";
        }

        private void mainMenuSoubor_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void mainMenuSouborNovy_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Nový dokument";
        }

        private void mainMenuSouborNovy_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void mainMenuSouborOtevrit_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Otevřít soubor";
        }

        private void mainMenuSouborOtevrit_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void mainMenuSouborUlozit_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Uložit text do souboru";
        }

        private void mainMenuSouborUlozit_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void mainMenuSouborUlozitJako_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Uložit text do souboru jako";
        }

        private void mainMenuSouborUlozitJako_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void mainMenuSouborKonec_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Konec programu";
        }

        private void mainMenuSouborKonec_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void mainMenuNastroje_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Menu Nástroje";
        }

        private void mainMenuNastroje_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void mainMenuNastrojeCetnost_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Četnost slov a výrazů";
        }

        private void mainMenuNastrojeCetnost_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void mainMenuNastrojeNastaveni_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Nastavení programu";
        }

        private void mainMenuNastrojeNastaveni_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void mainMenuNapoveda_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Menu Nápověda";
        }

        private void mainMenuNapoveda_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void mainMenuNapovedaOprogramu_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "O programu";
        }

        private void mainMenuNapovedaOprogramu_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void radioButtonZInternetu_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získání dat z internetové adresy";
        }

        private void radioButtonZInternetu_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void radioButtonZeSouboru_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získat data ze souboru";
        }

        private void radioButtonZeSouboru_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void buttonOtevrit_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Otevřít soubor z disku";
        }

        private void buttonOtevrit_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void buttonStart_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Start programu";
        }

        private void buttonStart_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void buttonCetnost_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Četnost slov a výrazů";
        }

        private void buttonCetnost_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void buttonFiltrovat_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získat požadované informace dle zadaného výrazu";
        }

        private void buttonFiltrovat_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void buttonZrusitFiltr_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Zobrazit původní získaný text ze vstupu (zrušit získané informace)";
        }

        private void buttonZrusitFiltr_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void checkBoxP_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získat požadované informace z odstavců - mezi HTML tagy <p> a </p>";
        }

        private void checkBoxP_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void checkBoxDiv_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získat požadované informace z blokových prvků DIV - mezi HTML tagy <div> a </div>";
        }

        private void checkBoxDiv_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void checkBoxSpan_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získat požadované informace z řádkových prvků SPAN - mezi HTML tagy <span> a </span>";
        }

        private void checkBoxSpan_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void checkBoxH_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získat požadované informace z nadpisů - mezi HTML tagy <h1> až <h6> a </h1> až </h6>";
        }

        private void checkBoxH_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void checkBoxForm_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získat požadované informace z formulářů - mezi HTML tagy <form> a </form>";
        }

        private void checkBoxForm_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void checkBoxTable_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získat požadované informace z tabulek - mezi HTML tagy <table> a </table>";
        }

        private void checkBoxTable_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void checkBoxA_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získat požadované informace z odkazů - mezi HTML tagy <a> a </a>";
        }

        private void checkBoxA_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void checkBoxOl_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získat požadované informace z číslovaných seznamů - mezi HTML tagy <ol> a </ol>";
        }

        private void checkBoxOl_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }

        private void checkBoxUl_MouseEnter(object sender, EventArgs e)
        {
            statusBarText.Text = "Získat požadované informace z odrážkových seznamů - mezi HTML tagy <ul> a </ul>";
        }

        private void checkBoxUl_MouseLeave(object sender, EventArgs e)
        {
            statusBarText.Text = "";
        }
        #endregion

        #region Akce stisknutí tlačítek
        /// <summary>
        /// Metoda pro start programu
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while a run is in progress, because RunWorkerAsync throws on a
            // busy worker.
            if(!bw.IsBusy)
            {
                if (textBoxUmisteni.Text != "")
                {
                    // The trimmed value is written back to the box, because loadPage reads the box
                    // again from the worker.
                    textBoxUmisteni.Text = textBoxUmisteni.Text.Trim();
                    result = 0;
                    saved = 0;
                    text.Clear();
                    puvodniText.Clear();
                    textBoxTitulek.Clear();
                    richTextBoxVystup.Clear();
                    textBoxVyraz.Clear();
                    // Query and counting controls stay disabled until bw_ProgressChanged enables
                    // them for a run that leaves some text.
                    setComponents(false);
                    cetnost.Clear();
                    // The keys are copied with ToList, because assigning through the indexer while
                    // enumerating Keys directly would invalidate the enumerator. The user words
                    // are kept, and only their counts return to 0.
                    foreach (var key in cetnostVlastni.Keys.ToList())
                    {
                        cetnostVlastni[key] = 0;
                    }

                    // The worker starts before the dialog opens. ShowDialog blocks this handler
                    // until bw_RunWorkerCompleted closes the dialog, so a worker started after it
                    // could only begin once the dialog had been closed by hand.
                    bw.RunWorkerAsync();

                    /// Nastavení prvků progress okna
                    progress.progressBarStav.Value = 0;
                    // The reused window still shows the previous run's last value, so it is reset
                    // to 0 before it is shown.
                    progress.labelStav.Text = "0%";
                    /// Zobrazení progress okna
                    progress.ShowDialog();
                }
                else
                {
                    // The warning asks for a URL or for a file path, according to the selected
                    // source.
                    if (radioButtonZInternetu.Checked)
                        MessageBox.Show("Zadejte URL adresu pro zpracování!", msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        MessageBox.Show("Zadejte cestu k souboru pro zpracování!", msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// KeyDown event na textové pole pro vstup - stisknutím klávesy Enter se provede akce programu
        /// (také je možno provést akci kliknutím na tlačítko startu programu). Jiné stisknuté klávesy nemají efekt.
        /// </summary>
        private void textBoxUmisteni_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the Start handler, including its busy and empty checks.
                buttonStart_Click(sender, e);
            }
        }

        /// <summary>
        /// Metoda pro tlačítko zobrazení četnosti slov
        /// </summary>
        private void buttonCetnost_Click(object sender, EventArgs e)
        {
            showCetnost();
        }

        /// <summary>
        /// Metoda pro tlačítko otevírání souborů z disku
        /// </summary>
        private void buttonOtevrit_Click(object sender, EventArgs e)
        {
            openFromFile();
        }

        /// <summary>
        /// Metoda reflektuje zobrazení labelu a textového pole v závislosti na vybraný způsob vstupu
        /// </summary>
        private void radioButtonZeSouboru_CheckedChanged(object sender, EventArgs e)
        {
            /// Zaktualizování závislých prvků dle nastavení RadioButtonů
            labelAdresa.Text = (radioButtonZeSouboru.Checked) ? "Zadejte cestu k souboru v počítači:" : "Zadejte URL adresu:";
            // This handler runs both when this button is checked and when checking the other
            // button unchecks it, so the location is cleared on every change of source.
            textBoxUmisteni.Text = "";
            textBoxUmisteni.Focus();
        }
       
        /// <summary>
        /// Metoda provede získání požadovaných HTML prvků dle jejich certifikace
        /// </summary>
        private void buttonFiltrovat_Click(object sender, EventArgs e)
        {
            // Only an empty query is rejected here. A malformed query reaches getInformation and
            // is reported there as a regex error.
            if (textBoxVyraz.Text.Length > 0)
            {
                getInformation();
            }
            else
            {
                MessageBox.Show("Zadejte výraz pro získání požadovaných informací!", msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Metoda pro zrušení získaných informací a zobrazení původního získaného textu z URL
        /// </summary>
        private void buttonZrusitFiltr_Click(object sender, EventArgs e)
        {
            // Restores the tag-free text of the whole page in place of any extraction result, and
            // marks the output as unsaved.
            richTextBoxVystup.Text = text.ToString().Trim();
            saved = 0;
        }
        #endregion

        #region Metody starající se o chod programu
        /// <summary>
        /// Zaktivování (pokud nastaveno lze aktivovat pouze tlač. Četnost a po aktivaci zpět deaktivace) a deaktivování prvků na formuláři
        /// </summary>
        /// <param name="value"></param>
        private void setComponents(Boolean value)
        {
            // setComponents is called with true after a run that produced text, and with false on
            // a reset or at the start of a run.
            checkBoxP.Enabled = value;
            checkBoxDiv.Enabled = value;
            checkBoxSpan.Enabled = value;
            checkBoxH.Enabled = value;
            checkBoxForm.Enabled = value;
            checkBoxTable.Enabled = value;
            checkBoxA.Enabled = value;
            checkBoxOl.Enabled = value;
            checkBoxUl.Enabled = value;
            textBoxVyraz.Enabled = value;
            buttonZiskat.Enabled = value;
            buttonZrusit.Enabled = value;

            // The occurrence button and menu item follow value only when counting is enabled. With
            // cfg_cetnost set to 0 they stay off even after a run.
            if (cfg_cetnost == 1)
            {
                buttonCetnost.Enabled = value;
                mainMenuNastrojeCetnost.Enabled = value;
            }
            else
            {
                buttonCetnost.Enabled = false;
                mainMenuNastrojeCetnost.Enabled = false;
            }
        }
        
        /// <summary>
        /// Zobrazení (ne)povinných částí programu v závislosti na konfiguraci
        /// </summary>
        private void useSettings()
        {
            /// Skrytí titulku, pokud není povolen
            if (cfg_title == 0)
            {
                // Without the title row, the output box moves up to y 20 and grows by 30 pixels.
                // At the designer group height of 525 it gets 495 instead of 465.
                labelTitulek.Visible = false;
                textBoxTitulek.Visible = false;
                richTextBoxVystup.Location = new Point(10, 20);
                richTextBoxVystup.Height = groupBoxVystup.Height - 30;
            }

            /// Zobrazení titulku, pokud je povolen
            if (cfg_title == 1)
            {
                // With the title row, the box returns to y 50 and a height of 525 - 60 = 465 at
                // the designer size. Values other than 0 and 1 leave the layout as it is.
                labelTitulek.Visible = true;
                textBoxTitulek.Visible = true;
                richTextBoxVystup.Location = new Point(10, 50);
                richTextBoxVystup.Height = groupBoxVystup.Height - 60;
            }

            /// Nastavení zalamování řádků na další řádek
            richTextBoxVystup.WordWrap = (cfg_zalamovani == 1) ? true : false;
        }

        /// <summary>
        /// Metoda pro informování o možné chybě formou MessageBoxu
        /// </summary>
        private void showError(Exception e)
        {
            // Called both from worker steps and from UI actions such as saving. The cancel request
            // is also accepted when no run is active, because cancellation is enabled.
            MessageBox.Show(e.Message, msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            bw.CancelAsync();
        }

        /// <summary>
        /// Metoda pro vychystání nového okna programu na zpracování
        /// </summary>
        private void menuNew()
        {
            // Returns the window to its start state. The configuration and the user word keys in
            // cetnostVlastni are kept, and their counts drop to 0.
            textBoxUmisteni.Clear();
            textBoxTitulek.Clear();
            richTextBoxVystup.Clear();
            // Disables the query and counting controls, as there is no text left to work on.
            setComponents(false);

            // Vestavěné hodnoty updatu programu
            checkBoxP.Checked = true;
            // Same checkbox defaults as the designer: P, DIV and SPAN checked, all others cleared.
            checkBoxDiv.Checked = true;
            checkBoxSpan.Checked = true;
            checkBoxH.Checked = false;
            checkBoxForm.Checked = false;
            checkBoxTable.Checked = false;
            checkBoxA.Checked = false;
            checkBoxOl.Checked = false;
            checkBoxUl.Checked = false;
            textBoxVyraz.Clear();

            /// vymazání pouze uživatelských výrazů ze slovníku s jejich 0 výskytem
            cetnost.Clear();
            foreach (var key in cetnostVlastni.Keys.ToList())
            {
                cetnostVlastni[key] = 0;
            }

            percent = 0;
            // puvodniText is left as it is here. buttonStart_Click clears it before the next run
            // fills it again.
            text.Clear();
            saved = 0;
            url = "";
            // With filename cleared and saved at 0, the next Save opens the dialog.
            filename = "";

            // Nastavení kurzoru do textboxu URL
            textBoxUmisteni.Focus();
        }

        /// <summary>
        /// Metoda pro otevře soubor ze zadaného umístění
        /// </summary>
        private void openFromFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "*.htm*";
            // The pattern *.htm* admits both .htm and .html files.
            ofd.Filter = "HTML soubor (*.htm/*.html)|*.htm*";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The source is switched before the path is set, because the CheckedChanged
                // handler of this button empties the location box. Setting the path first would
                // lose it whenever the source actually changes.
                this.radioButtonZeSouboru.Checked = true;
                textBoxUmisteni.Text = System.IO.Path.GetFullPath(ofd.FileName); // Převod relativní cesty na absolutní
            }
        }

        /// <summary>
        /// Metoda pro uložení souboru do zadaného umístění a názvu
        /// </summary>
        private void saveToFile()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "*.txt";
            sfd.Filter = "Textový soubor (*.txt)|*.txt";

            // The output is written as UTF-8. On success the path is remembered and saved is set
            // to 1, so later Saves skip the dialog. A cancelled dialog leaves both unchanged.
            if (sfd.ShowDialog() == DialogResult.OK && sfd.FileName.Length > 0)
            {
                try
                {
                    File.WriteAllText(sfd.FileName, richTextBoxVystup.Text, Encoding.UTF8);
                    saved = 1;
                    filename = sfd.FileName;
                }
                catch (Exception ex)
                {
                    // After a failed write, saved keeps its previous value.
                    showError(ex);
                }
            }
        }
        #endregion

        #region Metody pro body v procesu zpracování dokumentu a jeho částí
        /// <summary>
        /// 1.Načtení a předpracování HTML stránky (Zdrojový kód stránky).
        /// </summary>
        private void loadPage(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Step 1 fills text with the raw page. Any exception, whether from the network, an
            // unknown encoding name or file access, is caught below and shown through showError.
            // Later steps then work on whatever text holds.
            try
            {
                /// Uložení zadávaného URL
                url = textBoxUmisteni.Text.Trim();

                if (radioButtonZInternetu.Checked)
                {
                    if (!(url.StartsWith("http://") || url.StartsWith("https://")))
                        url = "http://" + url;

                    // Any space rejects the location. The pattern is not anchored, so it only
                    // needs a dotted name such as a.b somewhere in the string.
                    if (url.IndexOf(" ") == -1 && Regex.IsMatch(url, @"(http(s)?://)?([\w-]+\.)+[\w-]+(/[\w- ;,./?%&=]*)?"))
                    {
                        // With automatic detection the page is downloaded twice. The first
                        // download is read with the StreamReader default, UTF-8, only to find the
                        // meta charset. The second is decoded with the charset found.
                        if (cfg_znakovaSada == "auto")
                        {
                            /// Zjištění znakové sady
                            HttpWebRequest request1 = (HttpWebRequest)WebRequest.Create(url);
                            using (HttpWebResponse response1 = (HttpWebResponse)request1.GetResponse())
                            {
                                StreamReader sr1 = new StreamReader(response1.GetResponseStream());
                                getCharset(sr1.ReadToEnd());
                                sr1.Close();
                            }
                        }
                        else
                            charset = cfg_znakovaSada;

                        /// Celý text HTML stránky, tak aby se nemusely SCRIPTY asynchronně v pozadí načítat
                        HttpWebRequest request2 = (HttpWebRequest)WebRequest.Create(url);
                        using (HttpWebResponse response2 = (HttpWebResponse)request2.GetResponse())
                        {
                            // Encoding.GetEncoding throws for a name it does not know, and the
                            // exception lands in the catch below.
                            StreamReader sr2 = new StreamReader(response2.GetResponseStream(), System.Text.Encoding.GetEncoding(charset));
                            text.Append(sr2.ReadToEnd());
                            // The page is appended to text, which buttonStart_Click emptied before
                            // the run.
                            sr2.Close();
                        }
                        // percent is never changed, so each ReportProgress passes an absolute
                        // value, not a running total. The bar shows this step's number, and only
                        // showResult reports 100.
                        worker.ReportProgress(percent + 25);
                    }
                    else
                    {
                        MessageBox.Show("Zadaná adresa není ve správném formátu!", msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bw.CancelAsync();
                    }
                }
                else
                {
                    // File input does not use the charset setting; StreamReader applies its
                    // default UTF-8 with byte order mark detection. This branch reports no
                    // progress.
                    if (File.Exists(url))
                    {
                        StreamReader sr = new StreamReader(System.IO.Path.GetFullPath(url));
                        text.Clear();
                        text.Append(sr.ReadToEnd());
                        sr.Close();
                    }
                    else
                    {
                        MessageBox.Show("Zadaný soubor neexistuje!", msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bw.CancelAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                showError(ex);
            }
        }

        /// <summary>
        /// Pomocná metoda pro zjištění znakové sady stránky
        /// </summary>
        private void getCharset(string data)
        {
            // Walks the meta tags in document order and stops at the first one that mentions
            // charset. Each earlier meta tag without it sets utf-8. A page whose meta tags never
            // name a charset therefore ends with utf-8, while a page with no meta tag keeps the
            // previous charset.
            for (Match m = Regex.Match(data, @"<meta (.|\n)*?>", RegexOptions.IgnoreCase); m.Success; m = m.NextMatch())
            {
                if (m.Value.ToLower().Contains("charset"))
                {
                    // The lower-cased tag is cut from "charset=" up to the next quote, space,
                    // semicolon, slash or closing bracket after the value's first character, and
                    // the prefix and an opening quote are then dropped. For
                    // content="text/html; charset=windows-1250" the result is "windows-1250",
                    // and for charset="utf-8" or CHARSET=UTF-8 it is "utf-8".
                    string meta = m.Value.ToLower();
                    int i1 = meta.IndexOf("charset=");
                    int i2 = meta.IndexOfAny(new char[] { '"', '\'', ' ', ';', '/', '>' }, i1 + 9);
                    charset = meta.Substring(i1, i2 - i1);
                    charset = charset.Replace("charset=", string.Empty).TrimStart('"', '\'');
                    break;
                }
                else
                {
                    charset = "utf-8";
                }
            }
        }

        /// <summary>
        /// 2.Získání titulu stránky (Pro zobrazení v titulu okna)
        /// </summary>
        private void getTitle(BackgroundWorker worker)
        {
            // Step 2 runs only when cfg_title is 1. The lazy match takes the first title element
            // only. A failed match turns into an empty string, so title then stays empty.
            title = "";
            title = Regex.Match(text.ToString(), @"<title>(.|\n)*?</title>", RegexOptions.IgnoreCase).ToString();
            // The tags are removed case-insensitively, so upper-case title tags are handled too.
            // The inner whitespace stays and is trimmed later in bw_ProgressChanged.
            title = Regex.Replace(title, @"(<title>|</title>)", string.Empty, RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 5);
        }

        /// <summary>
        /// 3. Ověření ukončení HTML stránky a následné odstranění nadbytečného kódu před elementem BODY na začátku a za elementem BODY na konci
        /// </summary>
        private void getBody(BackgroundWorker worker)
        {
            /// Pokud je kompletní dokument, vyjmout část BODY dokumentu, jinak mazat text dokumentu. Uložit text do proměnné z důvodu
            /// následného zjištění četnosti i pro text mimo element BODY
            if (Regex.IsMatch(text.ToString(), @"<body(.|\n)*</body>", RegexOptions.IgnoreCase))
            {
                // The greedy pattern runs from the first opening body tag to the last closing one.
                // The body tag itself, with its attributes, stays in text and is stripped with the
                // other tags in step 4.
                text = new StringBuilder(Regex.Match(text.ToString(), @"<body(.|\n)*</body>", RegexOptions.IgnoreCase).ToString());
            }
            else
            {
                // Without a complete BODY the page is dropped, unless cfg_nekorektniHTML is set.
                // In that case the whole text goes on to step 4.
                if (cfg_nekorektniHTML == 0)
                    text.Clear();
            }

            worker.ReportProgress(percent + 10);
        }

        /// <summary>
        /// 4. Odstranění všech HTML značek, odkazů a scriptů z HTML stránky
        /// </summary>
        private void removeTags(BackgroundWorker worker)
        {
            /// Pomocná proměnná pro odstranění HTML tagů
            string textBuffer = text.ToString();

            /// Nahrazení elementů oddělovačem ještě před removeTags z důvodu možnosti všech elementů, které lze získat v závislosti na nich.
            textBuffer = Regex.Replace(textBuffer, @"(<br>|<br />)", "\r\n", RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 2);
            // Line breaks are added after closing p and div tags while the tags still exist, so
            // each block starts a new line in the plain text. The tags themselves stay for
            // getInformation.
            textBuffer = Regex.Replace(textBuffer, @"</p>", "</p>\r\n", RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 2);
            textBuffer = Regex.Replace(textBuffer, @"</div>", "</div>\r\n", RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 2);

            /// Nahrazení HTML elementů na normální elementy z důvodu zobrazení textu a jeho dalšího zpracování
            textBuffer = Regex.Replace(textBuffer, "&nbsp;|&#160;", " ", RegexOptions.IgnoreCase);
            // Each entity is decoded in both its named and numeric form; for example, both nbsp
            // forms become an ordinary space.
            worker.ReportProgress(percent + 2);
            textBuffer = Regex.Replace(textBuffer, "&copy;|&#169;", "©", RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 2);
            textBuffer = Regex.Replace(textBuffer, "&reg;|&#174;", "®", RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 2);
            textBuffer = Regex.Replace(textBuffer, "&trade;|&#8482;", "™", RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 2);
            textBuffer = Regex.Replace(textBuffer, "&lt;|&#60;", "<", RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 2);
            textBuffer = Regex.Replace(textBuffer, "&gt;|&#62;", ">", RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 2);
            textBuffer = Regex.Replace(textBuffer, "&laquo;|&#171;", "«", RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 2);
            textBuffer = Regex.Replace(textBuffer, "&raquo;|&#187;", "»", RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 2);
            // &amp; is decoded after the other entities. Text like "&amp;lt;" therefore ends up as
            // "&lt;", not "<".
            textBuffer = Regex.Replace(textBuffer, "&amp;|&#38;", "&", RegexOptions.IgnoreCase);
            worker.ReportProgress(percent + 2);
            textBuffer = Regex.Replace(textBuffer, @"\t", string.Empty, RegexOptions.IgnoreCase); // odebrání tabelátoru - je vždy oddělený mezerou
            worker.ReportProgress(percent + 1);
            // Scripts are removed before the tags are stripped, because their code sits between
            // tags and would otherwise stay in the text. The lazy parts end each match at the
            // first closing script tag.
            textBuffer = Regex.Replace(textBuffer, @"<script[\d\D]*?>[\d\D]*?</script>", string.Empty, RegexOptions.IgnoreCase); // odebrání scriptu
            worker.ReportProgress(percent + 4);
            // Removes slash-star comment blocks, as found in inline CSS or script code left in the
            // body.
            textBuffer = Regex.Replace(textBuffer, @"(/\*[\w\W]*?\*/)", string.Empty, RegexOptions.IgnoreCase); // odebrání komentářů
            worker.ReportProgress(percent + 1);

            /// Uložení nepozměněného obsahu BODY do proměnné pro práci s filtervacemi
            puvodniText.Append(textBuffer);

            // puvodniText now holds the decoded body with its tags. text is rebuilt from the same
            // buffer without tags and without extra whitespace.
            text.Clear();
            text.Append(removeHTMLandSpaces(textBuffer));

            worker.ReportProgress(percent + 20);
        }

        /// <summary>
        /// Pomocná metoda odstraňující HTML tagy ve vstupním textu
        /// </summary>
        private string removeHTMLandSpaces(string str)
        {
            /// odstranění opakujících se mezer a tabelátorů za sebou
            str = Regex.Replace(str, @"<[a-z|/|!--]+(.|\n)*?>", " ", RegexOptions.IgnoreCase); // odstranění tagu na html tag - odstranění značek HTML stránky
            // A tag is a less-than sign followed by letters, slash, bar, exclamation mark or
            // hyphen, up to the next greater-than sign, and it is replaced by a space. A less-than
            // sign followed by a space or a digit, such as a decoded comparison, stays. The
            // following steps collapse the added spaces.
            str = Regex.Replace(str, " {2,}", " ", RegexOptions.IgnoreCase); // odstranění 2 a více mezer za sebou
            // Spaces on both sides of each line break are removed and the break becomes CR LF. For
            // example, end, two spaces, LF, two spaces, next becomes end CR LF next.
            str = Regex.Replace(str, " *\r?\n( )*", "\r\n", RegexOptions.IgnoreCase); // odstranění mezer a \r\n za sebou
            str = Regex.Replace(str, @"(\r){2,}", "\r", RegexOptions.IgnoreCase); // odstranění 2 a více \r za sebou
            str = Regex.Replace(str, @"(\n){2,}", "\n", RegexOptions.IgnoreCase); // odstranění 2 a více \n za sebou
            str = Regex.Replace(str, @"\r( )+", string.Empty, RegexOptions.IgnoreCase); // odstranění MEZERY za enterem
            // Removes all line breaks at the very start and every run of breaks that follows two
            // breaks. At most one empty line therefore separates paragraphs.
            str = Regex.Replace(str, @"(?<=(?:\r?\n){2}|\A)(?:\r?\n)+", string.Empty, RegexOptions.IgnoreCase); // odstranění prázdných řádků (2 a více NEWLINE)

            return str;
        }

        /// <summary>
        /// 5. Zjištění četnosti slov v textu.
        /// </summary>
        private void countOccurrence(BackgroundWorker worker)
        {
            // Step 5 in all-words mode. A word is a run of at least cfg_cetnostDelka word
            // characters, stored lower-cased as the key. With the default 3, the text Pes pes je
            // counts pes twice and skips je.
            for (Match m = Regex.Match(text.ToString(), @"[\w]{" + cfg_cetnostDelka + ",}", RegexOptions.IgnoreCase); m.Success; m = m.NextMatch())
            {
                if(cetnost.ContainsKey(m.Value.ToLower()))
                    cetnost[m.Value.ToLower()]++;
                else
                    cetnost.Add(m.Value.ToLower(), 1);
            }

            worker.ReportProgress(percent + 10);
        }
        /// <summary>
        /// Zjištění četnosti pro uživatelem zvolená slova (podřetězce)
        /// </summary>
        private void countOccurrenceUser(BackgroundWorker worker, string word)
        {
            /// Získání výskytu každého za sebou jdoucího slova
            var idx = 0;
            int idxFind;
            // Overlapping matches are counted, because the search resumes one character after each
            // hit. For example, aa in aaaa is found at 0, 1 and 2, which gives 3.
            while ((idxFind = text.ToString().ToLower().IndexOf(word, idx)) != -1)
            {
                // The key always exists, because the only caller passes keys of cetnostVlastni.
                cetnostVlastni[word]++;
                idx = idxFind + 1;
            }

            // Reports the same value for every user word, so the bar does not move across them.
            worker.ReportProgress(percent + 10);
        }

        /// <summary>
        /// Metoda pro vykreslení sloupcového grafu s četností slov
        /// </summary>
        private void showCetnost()
        {
            // Any exception raised while the occurrence window is built or shown is reported with
            // the ZedGraph library warning.
            try
            {
                OccurrenceWindow occurrenceWindow = new OccurrenceWindow(this);
                occurrenceWindow.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Knihovna 'ZedGraph.dll' chybí nebo je poškozená!", msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 6. Získání informací podle zadaného výrazu z vybraných HTML prvků.
        /// </summary>
        private void getInformation()
        {
            // Step 6 runs on the UI thread from the Získat button. The query is turned into a
            // regex, and the checked element types into a second regex over puvodniText. Each
            // element block whose tag-free text matches the query is kept. cfg_vyrazCS decides
            // whether the query is case-sensitive.
            string infoCertifikace = "", certifikace = "";
            // Line breaks in the multi-line box become spaces, so a query typed over several lines
            // acts as one phrase.
            string vyrazUzivatele = textBoxVyraz.Text.Replace("\r\n", " ");

            // Regex metacharacters outside the query syntax are escaped, so 3.5 matches a literal
            // dot. The characters bar, ampersand, round brackets and underscore are left for the
            // steps below.
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"\^", @"\^");
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"\$", @"\$");
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"\*", @"\*");
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"\+", @"\+");
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"\?", @"\?");
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"\.", @"\.");
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"\[", @"\[");
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"\]", @"\]");
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"\{", @"\{");
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"\}", @"\}");

            // Uprava pro | a & - namísto nich se používají chytřejší složité konstrukce pro získání z textu --- upravuje REGEX pro uživatele potichu
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @" *\|( )*", @"|");
            // The order matters. The ampersand is rewritten after the escaping and after the bar
            // step, so the lazy star, dot and bar it inserts keep their regex meaning. pes & kočka
            // becomes pes(.|\n)*?kočka, meaning both words in that order with anything between.
            // pes | kočka became pes|kočka one step earlier.
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @" *&( )*", @"(.|\n)*?");
            // The _ wildcard becomes any run of word characters, possibly empty. "_" never spans a
            // space, which fits the help label's "0 .. n characters without spaces". Spaces beside
            // it stay, so "žluť_ kůň" still finds the phrase "žluťoučký kůň".
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"_", @"(\w)*");

            // výrazy uzavřené v závorkách budou odsazeny, nepotřeba více mezer za sebou
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"( )*\(( )*", @"(");
            // With all the steps above, the query ( pes | kočka ) & dům becomes
            // (pes|kočka)(.|\n)*?dům.
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @"( )*\)( )*", @")");
            // Remaining double spaces shrink to one. Because removeHTMLandSpaces also collapses
            // spaces in the text, a phrase with two spaces in the query still finds the words one
            // space apart.
            vyrazUzivatele = Regex.Replace(vyrazUzivatele, @" {2,}", @" "); // odstranění 2 a výce MEZER za sebou v REGEXU zadaných uživatelem

            // Each checked element type adds a lazy alternative from its opening tag to the first
            // closing tag of its kind. With only P and DIV checked, the pattern is the P part, a
            // bar, then the DIV part.
            certifikace += (checkBoxP.Checked) ? @"(<p(.|\n)*?</p>)|" : string.Empty;
            certifikace += (checkBoxDiv.Checked) ? @"(<div(.|\n)*?</div>)|" : string.Empty;
            certifikace += (checkBoxSpan.Checked) ? @"(<span(.|\n)*?</span>)|" : string.Empty;
            certifikace += (checkBoxH.Checked) ? @"(<h([1-6]){1}(.|\n)*?</h([1-6]){1}>)|" : string.Empty;
            certifikace += (checkBoxForm.Checked) ? @"(<form(.|\n)*?</form>)|" : string.Empty;
            certifikace += (checkBoxTable.Checked) ? @"(<table(.|\n)*?</table>)|" : string.Empty;
            certifikace += (checkBoxA.Checked) ? @"(<a(.|\n)*?</a>)|" : string.Empty;
            certifikace += (checkBoxOl.Checked) ? @"(<ol(.|\n)*?</ol>)|" : string.Empty;
            certifikace += (checkBoxUl.Checked) ? @"(<ul(.|\n)*?</ul>)" : string.Empty;

            try
            {
                if (certifikace != "")
                {
                    // Removes the bar left after the last chosen alternative, for example when UL
                    // is unchecked. An empty alternative would otherwise match at every position.
                    certifikace = certifikace.TrimEnd(new Char[] { '|' });
                    // The element regex has no options, so it is case-sensitive and finds only
                    // lower-case tags. Matches do not overlap: a span inside a matched div is not
                    // reported on its own, because the scan resumes after the div.
                    for (Match m = Regex.Match(puvodniText.ToString(), certifikace); m.Success; m = m.NextMatch())
                    {
                        /// Upvat textu - odstranění html tagů a opakovaných mezer
                        string textInformace = removeHTMLandSpaces(m.ToString());

                        /// jestliže je match, vytvoř
                        if (Regex.IsMatch(textInformace, vyrazUzivatele, (cfg_vyrazCS != 0) ? RegexOptions.None : RegexOptions.IgnoreCase))
                        {
                            // The raw block is collected with its tags. They are stripped once
                            // more over the joined result below.
                            infoCertifikace += m.ToString() + "\r\n\r\n";
                        }
                            
                    }

                    // Blocks are separated by an empty line before stripping. The last step of
                    // removeHTMLandSpaces keeps at most one empty line between them.
                    if (infoCertifikace.Length > 0)
                        richTextBoxVystup.Text = removeHTMLandSpaces(infoCertifikace).Trim();
                    else
                    {
                        richTextBoxVystup.Text = "";
                        MessageBox.Show("Nic nenalezeno. Zkuste upravit zadaný výraz.", msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                        
                    // The output has changed or been cleared, so it is marked unsaved.
                    saved = 0;
                }
                else
                    MessageBox.Show("Zvolte alespoň jeden HTML prvek pro získání informací!", msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                // An invalid query, such as an opening bracket without its pair, makes Regex throw
                // an ArgumentException, which is shown here.
                showError(e);
            }
        }

        /// <summary>
        /// 7. Informování uživatele o úspěšném načtení HTML stránky
        /// </summary>
        private void showResult(BackgroundWorker worker)
        {
            // result is set before the final report, so bw_ProgressChanged handles the report of
            // 100 with result already at 1 and fills the window.
            result = 1;
            worker.ReportProgress(100);
        }
        #endregion

        #region Metody zajišťující zpracování dokumentu v pozadí (včetně event provázanosti s progress oknem)

        /// <summary>
        /// Metoda bw_DoWork zajistí potřebný přenos a pokud není přerušen, pak je proveden celý proces zpracování dokumentu
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The steps run in a fixed order on the shared text: load,
            // optional title, BODY cut, tag removal, then word counting. cfg_cetnostRBtn picks one
            // of two counting modes, and no counting runs when cfg_cetnost is 0. Later steps run
            // even after a failed load and then work on empty or partial text.
            BackgroundWorker worker = sender as BackgroundWorker;
            
            /// 1 krok
            loadPage(worker, e);

            /// 2 krok - uživatelsky nastavitelný
            if (cfg_title == 1)
                getTitle(worker);
            
            /// 3 krok
            getBody(worker);

            /// 4 krok
            removeTags(worker);

            /// 5 krok
            if (cfg_cetnost == 1 && cfg_cetnostRBtn == 0)
                countOccurrence(worker);
            else if (cfg_cetnost == 1 && cfg_cetnostRBtn == 1)
            {
                // ToList is needed because countOccurrenceUser changes the values while the keys
                // are being walked.
                foreach (var key in cetnostVlastni.Keys.ToList())
                {
                    /// Získání výskytu každého za sebou jdoucího slova
                    countOccurrenceUser(worker, key);
                }
            }
                

            /// 6 krok - konec v tomto kole
            showResult(worker);

            /// Po dočištění proměnné text neobsahují žádný text
            if (text.ToString().Trim() == "")
            {
                // Empty text here means the BODY was dropped or held only tags and scripts. The
                // query controls then stay disabled, because bw_ProgressChanged enables them only
                // for non-empty output.
                MessageBox.Show("Zadaný vstup neobsahuje žádný text! Zkuste zadat jiný vstup.", msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Metoda bw_ProgressChanged zajišťuje aktualizaci vizuálních prvků z progress okna a pro hlavní okno programu
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            /// Proměnné v hlavním okně pro aktualizaci progress okna
            progress.AktualizaceStavu(e.ProgressPercentage);

            /// Zobrazení získaného textu v hlavním okně konec
            if (result == 1)
            {
                ///Nastavení titulku v samostatném titulku
                textBoxTitulek.Text = title.Trim();
                // Runs on the UI thread for each report. Once result is 1, the trimmed title and
                // tag-free text replace whatever the window showed before.
                richTextBoxVystup.Text = text.ToString().Trim();
                // The query controls are enabled only when some text remained after cleaning.
                if (richTextBoxVystup.Text.Length > 0)
                    setComponents(true);
            }
        }

        /// <summary>
        /// Metoda bw_RunWorkerCompleted ukončí proces bacground worker po dokončení akce
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the progress dialog ends the ShowDialog call in buttonStart_Click. Cancelled
            // is true only when DoWork sets e.Cancel. An exception that escapes DoWork arrives
            // here as e.Error and is shown with its message.
            if (e.Cancelled)
            {
                /// Uzavření progress okna při přerušení zpracování
                progress.Close();
            }
            else if (e.Error != null)
            {
                /// v případě chyby objasníme
                 MessageBox.Show(e.Error.Message, msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                /// Ukončení okna progress
                progress.Close();
            }
        }
        #endregion
    }
}
