/*
 * A modal settings dialog that loads the current configuration from the MainWindow passed to its
 * constructor, shows it in controls, and writes it back only when OK is pressed. The constructor
 * has to build the controls before applySettings fills them from mainw's dictionaries and cfg_
 * fields. okButton_Click turns control states back into 0/1 integers, syncs the custom-expression
 * dictionary with the list box and sets cfg_ok to 1, while Storno sets cfg_ok to 0.
 * setComponentState enables or disables the word-frequency controls to match the checkbox and
 * radio buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace Diplomová_práce
{
    public class SettingsWindow : Form
    {
        private System.ComponentModel.IContainer components;
        private Button okButton;
        private Button stornoButton;
        private TabControl tabControlNastaveni;
        private TabPage tabPageObecne;
        private CheckBox checkBoxTitulek;
        private TabPage tabPageCetnost;
        private CheckBox checkBoxCetnost;
        private Button buttonCetnostVlastniOdebrat;
        private Button buttonCetnostVlastniPridat;
        private Label labelCetnostVlastniVyraz;
        private TextBox textBoxVlastniVyraz;
        private ListBox listBoxCetnostVyrazy;
        private RadioButton radioButtonCetnostVlastni;
        private RadioButton radioButtonCetnostVsechna;
        private NumericUpDown numericUpDownCetnostLimit;
        private Label labelCetnostPocet;
        private ComboBox comboBoxBarvaGrafu;
        private Label labelBarvaGrafu;
        private ComboBox comboBoxKodovani;
        private Label labelKodovani;
        private NumericUpDown numericUpDownCetnostDelka;
        private Label labelCetnostDelka;
        private Label labelKodovaniPopis;
        private CheckBox checkBoxCS;
        private CheckBox checkBoxZalamovani;
        private Label label1;
        private CheckBox checkBoxNekorektniHTML;
        /// <summary>
        /// The dialog holds no copy of the settings: they are read from this window's public fields
        /// on open and overwritten there on OK.
        /// </summary>
        private MainWindow mainw;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All word-frequency controls start disabled here, and they stay disabled until a
        /// CheckedChanged handler runs setComponentState.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsWindow));
            this.okButton = new System.Windows.Forms.Button();
            this.stornoButton = new System.Windows.Forms.Button();
            this.tabControlNastaveni = new System.Windows.Forms.TabControl();
            this.tabPageObecne = new System.Windows.Forms.TabPage();
            this.checkBoxNekorektniHTML = new System.Windows.Forms.CheckBox();
            this.checkBoxZalamovani = new System.Windows.Forms.CheckBox();
            this.checkBoxCS = new System.Windows.Forms.CheckBox();
            this.labelKodovaniPopis = new System.Windows.Forms.Label();
            this.comboBoxKodovani = new System.Windows.Forms.ComboBox();
            this.labelKodovani = new System.Windows.Forms.Label();
            this.comboBoxBarvaGrafu = new System.Windows.Forms.ComboBox();
            this.labelBarvaGrafu = new System.Windows.Forms.Label();
            this.checkBoxTitulek = new System.Windows.Forms.CheckBox();
            this.tabPageCetnost = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownCetnostDelka = new System.Windows.Forms.NumericUpDown();
            this.labelCetnostDelka = new System.Windows.Forms.Label();
            this.labelCetnostPocet = new System.Windows.Forms.Label();
            this.numericUpDownCetnostLimit = new System.Windows.Forms.NumericUpDown();
            this.radioButtonCetnostVlastni = new System.Windows.Forms.RadioButton();
            this.radioButtonCetnostVsechna = new System.Windows.Forms.RadioButton();
            this.buttonCetnostVlastniOdebrat = new System.Windows.Forms.Button();
            this.buttonCetnostVlastniPridat = new System.Windows.Forms.Button();
            this.labelCetnostVlastniVyraz = new System.Windows.Forms.Label();
            this.textBoxVlastniVyraz = new System.Windows.Forms.TextBox();
            this.listBoxCetnostVyrazy = new System.Windows.Forms.ListBox();
            this.checkBoxCetnost = new System.Windows.Forms.CheckBox();
            this.tabControlNastaveni.SuspendLayout();
            this.tabPageObecne.SuspendLayout();
            this.tabPageCetnost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCetnostDelka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCetnostLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(330, 290);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 9;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // stornoButton
            // 
            this.stornoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.stornoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.stornoButton.Location = new System.Drawing.Point(410, 290);
            this.stornoButton.Name = "stornoButton";
            this.stornoButton.Size = new System.Drawing.Size(75, 23);
            this.stornoButton.TabIndex = 10;
            this.stornoButton.Text = "&Storno";
            this.stornoButton.UseVisualStyleBackColor = true;
            this.stornoButton.Click += new System.EventHandler(this.stornoButton_Click);
            // 
            // tabControlNastaveni
            // 
            this.tabControlNastaveni.Controls.Add(this.tabPageObecne);
            this.tabControlNastaveni.Controls.Add(this.tabPageCetnost);
            this.tabControlNastaveni.Location = new System.Drawing.Point(10, 10);
            this.tabControlNastaveni.Name = "tabControlNastaveni";
            this.tabControlNastaveni.SelectedIndex = 0;
            this.tabControlNastaveni.Size = new System.Drawing.Size(475, 270);
            this.tabControlNastaveni.TabIndex = 2;
            // 
            // tabPageObecne
            // 
            this.tabPageObecne.Controls.Add(this.checkBoxNekorektniHTML);
            this.tabPageObecne.Controls.Add(this.checkBoxZalamovani);
            this.tabPageObecne.Controls.Add(this.checkBoxCS);
            this.tabPageObecne.Controls.Add(this.labelKodovaniPopis);
            this.tabPageObecne.Controls.Add(this.comboBoxKodovani);
            this.tabPageObecne.Controls.Add(this.labelKodovani);
            this.tabPageObecne.Controls.Add(this.comboBoxBarvaGrafu);
            this.tabPageObecne.Controls.Add(this.labelBarvaGrafu);
            this.tabPageObecne.Controls.Add(this.checkBoxTitulek);
            this.tabPageObecne.Location = new System.Drawing.Point(4, 22);
            this.tabPageObecne.Name = "tabPageObecne";
            this.tabPageObecne.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageObecne.Size = new System.Drawing.Size(467, 244);
            this.tabPageObecne.TabIndex = 0;
            this.tabPageObecne.Text = "Obecné";
            this.tabPageObecne.UseVisualStyleBackColor = true;
            // 
            // checkBoxNekorektniHTML
            // 
            this.checkBoxNekorektniHTML.AutoSize = true;
            this.checkBoxNekorektniHTML.Location = new System.Drawing.Point(10, 145);
            this.checkBoxNekorektniHTML.Name = "checkBoxNekorektniHTML";
            this.checkBoxNekorektniHTML.Size = new System.Drawing.Size(280, 17);
            this.checkBoxNekorektniHTML.TabIndex = 6;
            this.checkBoxNekorektniHTML.Text = "Načíst vstup i v případě nekorektního HTML formátu";
            this.checkBoxNekorektniHTML.UseVisualStyleBackColor = true;
            // 
            // checkBoxZalamovani
            // 
            this.checkBoxZalamovani.AutoSize = true;
            this.checkBoxZalamovani.Location = new System.Drawing.Point(10, 115);
            this.checkBoxZalamovani.Name = "checkBoxZalamovani";
            this.checkBoxZalamovani.Size = new System.Drawing.Size(109, 17);
            this.checkBoxZalamovani.TabIndex = 4;
            this.checkBoxZalamovani.Text = "Zalamování textu";
            this.checkBoxZalamovani.UseVisualStyleBackColor = true;
            // 
            // checkBoxCS
            // 
            this.checkBoxCS.AutoSize = true;
            this.checkBoxCS.Location = new System.Drawing.Point(10, 175);
            this.checkBoxCS.Name = "checkBoxCS";
            this.checkBoxCS.Size = new System.Drawing.Size(299, 17);
            this.checkBoxCS.TabIndex = 3;
            this.checkBoxCS.Text = "Case-sensitive výraz pro získání požadovaných informací";
            this.checkBoxCS.UseVisualStyleBackColor = true;
            // 
            // labelKodovaniPopis
            // 
            this.labelKodovaniPopis.AutoSize = true;
            this.labelKodovaniPopis.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelKodovaniPopis.Location = new System.Drawing.Point(7, 220);
            this.labelKodovaniPopis.Name = "labelKodovaniPopis";
            this.labelKodovaniPopis.Size = new System.Drawing.Size(407, 13);
            this.labelKodovaniPopis.TabIndex = 5;
            this.labelKodovaniPopis.Text = "TIP: Pokud se v textu některé znaky zobrazují chybně, zvolte znakovou sadu ručně.";
            // 
            // comboBoxKodovani
            // 
            this.comboBoxKodovani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKodovani.FormattingEnabled = true;
            this.comboBoxKodovani.IntegralHeight = false;
            this.comboBoxKodovani.Location = new System.Drawing.Point(140, 12);
            this.comboBoxKodovani.MaxDropDownItems = 15;
            this.comboBoxKodovani.Name = "comboBoxKodovani";
            this.comboBoxKodovani.Size = new System.Drawing.Size(250, 21);
            this.comboBoxKodovani.TabIndex = 0;
            this.comboBoxKodovani.SelectedIndexChanged += new System.EventHandler(this.comboBoxKodovani_SelectedIndexChanged);
            // 
            // labelKodovani
            // 
            this.labelKodovani.AutoSize = true;
            this.labelKodovani.Location = new System.Drawing.Point(7, 16);
            this.labelKodovani.Name = "labelKodovani";
            this.labelKodovani.Size = new System.Drawing.Size(119, 13);
            this.labelKodovani.TabIndex = 3;
            this.labelKodovani.Text = "Výchozí znaková sada:";
            // 
            // comboBoxBarvaGrafu
            // 
            this.comboBoxBarvaGrafu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBarvaGrafu.FormattingEnabled = true;
            this.comboBoxBarvaGrafu.IntegralHeight = false;
            this.comboBoxBarvaGrafu.Location = new System.Drawing.Point(140, 45);
            this.comboBoxBarvaGrafu.MaxDropDownItems = 12;
            this.comboBoxBarvaGrafu.Name = "comboBoxBarvaGrafu";
            this.comboBoxBarvaGrafu.Size = new System.Drawing.Size(150, 21);
            this.comboBoxBarvaGrafu.TabIndex = 1;
            // 
            // labelBarvaGrafu
            // 
            this.labelBarvaGrafu.AutoSize = true;
            this.labelBarvaGrafu.Location = new System.Drawing.Point(7, 49);
            this.labelBarvaGrafu.Name = "labelBarvaGrafu";
            this.labelBarvaGrafu.Size = new System.Drawing.Size(127, 13);
            this.labelBarvaGrafu.TabIndex = 1;
            this.labelBarvaGrafu.Text = "Barva grafu četnosti slov:";
            // 
            // checkBoxTitulek
            // 
            this.checkBoxTitulek.AutoSize = true;
            this.checkBoxTitulek.Location = new System.Drawing.Point(10, 85);
            this.checkBoxTitulek.Name = "checkBoxTitulek";
            this.checkBoxTitulek.Size = new System.Drawing.Size(132, 17);
            this.checkBoxTitulek.TabIndex = 2;
            this.checkBoxTitulek.Text = "Zobrazit titulek stránky";
            this.checkBoxTitulek.UseVisualStyleBackColor = true;
            // 
            // tabPageCetnost
            // 
            this.tabPageCetnost.Controls.Add(this.label1);
            this.tabPageCetnost.Controls.Add(this.numericUpDownCetnostDelka);
            this.tabPageCetnost.Controls.Add(this.labelCetnostDelka);
            this.tabPageCetnost.Controls.Add(this.labelCetnostPocet);
            this.tabPageCetnost.Controls.Add(this.numericUpDownCetnostLimit);
            this.tabPageCetnost.Controls.Add(this.radioButtonCetnostVlastni);
            this.tabPageCetnost.Controls.Add(this.radioButtonCetnostVsechna);
            this.tabPageCetnost.Controls.Add(this.buttonCetnostVlastniOdebrat);
            this.tabPageCetnost.Controls.Add(this.buttonCetnostVlastniPridat);
            this.tabPageCetnost.Controls.Add(this.labelCetnostVlastniVyraz);
            this.tabPageCetnost.Controls.Add(this.textBoxVlastniVyraz);
            this.tabPageCetnost.Controls.Add(this.listBoxCetnostVyrazy);
            this.tabPageCetnost.Controls.Add(this.checkBoxCetnost);
            this.tabPageCetnost.Location = new System.Drawing.Point(4, 22);
            this.tabPageCetnost.Name = "tabPageCetnost";
            this.tabPageCetnost.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCetnost.Size = new System.Drawing.Size(467, 244);
            this.tabPageCetnost.TabIndex = 1;
            this.tabPageCetnost.Text = "Četnost slov";
            this.tabPageCetnost.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(185, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "(Graf četnosti je možné zobrazit až po získání výstupu.)";
            // 
            // numericUpDownCetnostDelka
            // 
            this.numericUpDownCetnostDelka.Enabled = false;
            this.numericUpDownCetnostDelka.Location = new System.Drawing.Point(265, 80);
            this.numericUpDownCetnostDelka.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownCetnostDelka.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCetnostDelka.Name = "numericUpDownCetnostDelka";
            this.numericUpDownCetnostDelka.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownCetnostDelka.TabIndex = 3;
            this.numericUpDownCetnostDelka.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // labelCetnostDelka
            // 
            this.labelCetnostDelka.AutoSize = true;
            this.labelCetnostDelka.Enabled = false;
            this.labelCetnostDelka.Location = new System.Drawing.Point(67, 84);
            this.labelCetnostDelka.Name = "labelCetnostDelka";
            this.labelCetnostDelka.Size = new System.Drawing.Size(180, 13);
            this.labelCetnostDelka.TabIndex = 13;
            this.labelCetnostDelka.Text = "Minimální délka slova pro zobrazení:";
            // 
            // labelCetnostPocet
            // 
            this.labelCetnostPocet.AutoSize = true;
            this.labelCetnostPocet.Enabled = false;
            this.labelCetnostPocet.Location = new System.Drawing.Point(67, 61);
            this.labelCetnostPocet.Name = "labelCetnostPocet";
            this.labelCetnostPocet.Size = new System.Drawing.Size(195, 13);
            this.labelCetnostPocet.TabIndex = 12;
            this.labelCetnostPocet.Text = "Počet nejčetnějších slov pro zobrazení:";
            // 
            // numericUpDownCetnostLimit
            // 
            this.numericUpDownCetnostLimit.Enabled = false;
            this.numericUpDownCetnostLimit.Location = new System.Drawing.Point(265, 57);
            this.numericUpDownCetnostLimit.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownCetnostLimit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCetnostLimit.Name = "numericUpDownCetnostLimit";
            this.numericUpDownCetnostLimit.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownCetnostLimit.TabIndex = 2;
            this.numericUpDownCetnostLimit.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // radioButtonCetnostVlastni
            // 
            this.radioButtonCetnostVlastni.AutoSize = true;
            this.radioButtonCetnostVlastni.Enabled = false;
            this.radioButtonCetnostVlastni.Location = new System.Drawing.Point(40, 111);
            this.radioButtonCetnostVlastni.Name = "radioButtonCetnostVlastni";
            this.radioButtonCetnostVlastni.Size = new System.Drawing.Size(284, 17);
            this.radioButtonCetnostVlastni.TabIndex = 4;
            this.radioButtonCetnostVlastni.Text = "Vlastní seznam výrazů (prohledávají se také části slov)";
            this.radioButtonCetnostVlastni.UseVisualStyleBackColor = true;
            this.radioButtonCetnostVlastni.CheckedChanged += new System.EventHandler(this.radioButtonCetnostVlastni_CheckedChanged);
            // 
            // radioButtonCetnostVsechna
            // 
            this.radioButtonCetnostVsechna.AutoSize = true;
            this.radioButtonCetnostVsechna.Checked = true;
            this.radioButtonCetnostVsechna.Enabled = false;
            this.radioButtonCetnostVsechna.Location = new System.Drawing.Point(40, 38);
            this.radioButtonCetnostVsechna.Name = "radioButtonCetnostVsechna";
            this.radioButtonCetnostVsechna.Size = new System.Drawing.Size(130, 17);
            this.radioButtonCetnostVsechna.TabIndex = 1;
            this.radioButtonCetnostVsechna.TabStop = true;
            this.radioButtonCetnostVsechna.Text = "Všechna slova v textu";
            this.radioButtonCetnostVsechna.UseVisualStyleBackColor = true;
            // 
            // buttonCetnostVlastniOdebrat
            // 
            this.buttonCetnostVlastniOdebrat.Enabled = false;
            this.buttonCetnostVlastniOdebrat.Location = new System.Drawing.Point(265, 207);
            this.buttonCetnostVlastniOdebrat.Name = "buttonCetnostVlastniOdebrat";
            this.buttonCetnostVlastniOdebrat.Size = new System.Drawing.Size(120, 23);
            this.buttonCetnostVlastniOdebrat.TabIndex = 8;
            this.buttonCetnostVlastniOdebrat.Text = "Odebrat vybrané";
            this.buttonCetnostVlastniOdebrat.UseVisualStyleBackColor = true;
            this.buttonCetnostVlastniOdebrat.Click += new System.EventHandler(this.buttonCetnostVlastniOdebrat_Click);
            // 
            // buttonCetnostVlastniPridat
            // 
            this.buttonCetnostVlastniPridat.Enabled = false;
            this.buttonCetnostVlastniPridat.Location = new System.Drawing.Point(265, 180);
            this.buttonCetnostVlastniPridat.Name = "buttonCetnostVlastniPridat";
            this.buttonCetnostVlastniPridat.Size = new System.Drawing.Size(120, 23);
            this.buttonCetnostVlastniPridat.TabIndex = 7;
            this.buttonCetnostVlastniPridat.Text = "Přidat do seznamu";
            this.buttonCetnostVlastniPridat.UseVisualStyleBackColor = true;
            this.buttonCetnostVlastniPridat.Click += new System.EventHandler(this.buttonCetnostVlastniPridat_Click);
            // 
            // labelCetnostVlastniVyraz
            // 
            this.labelCetnostVlastniVyraz.AutoSize = true;
            this.labelCetnostVlastniVyraz.Enabled = false;
            this.labelCetnostVlastniVyraz.Location = new System.Drawing.Point(262, 135);
            this.labelCetnostVlastniVyraz.Name = "labelCetnostVlastniVyraz";
            this.labelCetnostVlastniVyraz.Size = new System.Drawing.Size(126, 13);
            this.labelCetnostVlastniVyraz.TabIndex = 5;
            this.labelCetnostVlastniVyraz.Text = "Přidání vlastního výrazu:";
            // 
            // textBoxVlastniVyraz
            // 
            this.textBoxVlastniVyraz.Enabled = false;
            this.textBoxVlastniVyraz.Location = new System.Drawing.Point(265, 155);
            this.textBoxVlastniVyraz.Name = "textBoxVlastniVyraz";
            this.textBoxVlastniVyraz.Size = new System.Drawing.Size(185, 20);
            this.textBoxVlastniVyraz.TabIndex = 6;
            // 
            // listBoxCetnostVyrazy
            // 
            this.listBoxCetnostVyrazy.Enabled = false;
            this.listBoxCetnostVyrazy.FormattingEnabled = true;
            this.listBoxCetnostVyrazy.HorizontalScrollbar = true;
            this.listBoxCetnostVyrazy.Location = new System.Drawing.Point(70, 135);
            this.listBoxCetnostVyrazy.Name = "listBoxCetnostVyrazy";
            this.listBoxCetnostVyrazy.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxCetnostVyrazy.Size = new System.Drawing.Size(185, 95);
            this.listBoxCetnostVyrazy.Sorted = true;
            this.listBoxCetnostVyrazy.TabIndex = 5;
            // 
            // checkBoxCetnost
            // 
            this.checkBoxCetnost.AutoSize = true;
            this.checkBoxCetnost.Location = new System.Drawing.Point(10, 15);
            this.checkBoxCetnost.Name = "checkBoxCetnost";
            this.checkBoxCetnost.Size = new System.Drawing.Size(164, 17);
            this.checkBoxCetnost.TabIndex = 0;
            this.checkBoxCetnost.Text = "Počítat četnost slov a výrazů";
            this.checkBoxCetnost.UseVisualStyleBackColor = true;
            this.checkBoxCetnost.CheckedChanged += new System.EventHandler(this.checkBoxCetnost_CheckedChanged);
            // 
            // SettingsWindow
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.stornoButton;
            this.ClientSize = new System.Drawing.Size(494, 322);
            this.Controls.Add(this.tabControlNastaveni);
            this.Controls.Add(this.stornoButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavení";
            this.tabControlNastaveni.ResumeLayout(false);
            this.tabPageObecne.ResumeLayout(false);
            this.tabPageObecne.PerformLayout();
            this.tabPageCetnost.ResumeLayout(false);
            this.tabPageCetnost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCetnostDelka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCetnostLimit)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent must run first so the controls exist, and mainw must be assigned
        /// before applySettings reads from it.
        /// </summary>
        public SettingsWindow(MainWindow mainw)
        {
            InitializeComponent();
            this.mainw = mainw;
            applySettings();
        }

        /// <summary>
        /// Setting checkBoxCetnost or radioButtonCetnostVlastni to true here raises CheckedChanged,
        /// which runs setComponentState. If the stored values leave both unchecked, no event fires
        /// and the controls keep their disabled defaults.
        /// </summary>
        private void applySettings()
        {
            // The combo holds the dictionary's display values, not its keys. okButton_Click maps
            // the chosen value back to its key.
            foreach (KeyValuePair<string, string> kvp in mainw.znakovaSada)
            {
                comboBoxKodovani.Items.Add(kvp.Value);
            }
            // The indexer throws KeyNotFoundException if cfg_znakovaSada is not a key of
            // znakovaSada.
            comboBoxKodovani.SelectedItem = mainw.znakovaSada[mainw.cfg_znakovaSada];
            // Reflection lists every public static property of Color, and the type check below
            // keeps only the Color-typed ones. The combo then holds boxed Color values.
            PropertyInfo[] propertyInfos = typeof(Color).GetProperties(BindingFlags.Public | BindingFlags.Static);
            for (int i = 0; i < propertyInfos.Length; i++)
            {
                if (propertyInfos[i].PropertyType == typeof(Color))
                {
                    comboBoxBarvaGrafu.Items.Add(propertyInfos[i].GetValue(null, null));
                }
            }
            // Selection works only if cfg_barvaGrafu equals one of the listed Color values.
            // Otherwise nothing is selected.
            comboBoxBarvaGrafu.SelectedItem = mainw.cfg_barvaGrafu;
            // Flags are stored as ints where 1 means on, so any other value shows as unchecked.
            checkBoxTitulek.Checked = (mainw.cfg_title == 1);
            checkBoxZalamovani.Checked = (mainw.cfg_zalamovani == 1);
            checkBoxNekorektniHTML.Checked = (mainw.cfg_nekorektniHTML == 1);
            checkBoxCS.Checked = (mainw.cfg_vyrazCS == 1);
            checkBoxCetnost.Checked = (mainw.cfg_cetnost == 1);
            // cfg_cetnostRBtn 0 selects all words and 1 selects the custom list. Any other value
            // leaves both radios unchecked.
            radioButtonCetnostVsechna.Checked = (mainw.cfg_cetnostRBtn == 0 ? true : false);
            radioButtonCetnostVlastni.Checked = (mainw.cfg_cetnostRBtn == 1);
            // NumericUpDown throws ArgumentOutOfRangeException for values outside its range, which
            // is 1–15 for the limit and 1–30 for the length.
            numericUpDownCetnostLimit.Value = mainw.cfg_cetnostLimit;
            numericUpDownCetnostDelka.Value = mainw.cfg_cetnostDelka;
            // Only the keys are shown. Their int counts stay in the dictionary.
            foreach (KeyValuePair<string, int> kvp in mainw.cetnostVlastni)
            {
                listBoxCetnostVyrazy.Items.Add(kvp.Key);
            }
        }

        private void comboBoxKodovani_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 cannot stay selected and is reset to index 0. That reset raises this handler
            // once more with index 0, which leaves it unchanged.
            if (comboBoxKodovani.SelectedIndex == 4) comboBoxKodovani.SelectedIndex = 0;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Maps the display text back to its key. SingleOrDefault throws if two entries share
            // the text, and gives a null key if none matches.
            mainw.cfg_znakovaSada = mainw.znakovaSada.SingleOrDefault(x => x.Value == comboBoxKodovani.SelectedItem.ToString()).Key;
            mainw.cfg_barvaGrafu = (Color)comboBoxBarvaGrafu.SelectedItem;
            mainw.cfg_title = (checkBoxTitulek.Checked ? 1 : 0);
            mainw.cfg_zalamovani = (checkBoxZalamovani.Checked ? 1 : 0);
            mainw.cfg_nekorektniHTML = (checkBoxNekorektniHTML.Checked ? 1 : 0);
            mainw.cfg_vyrazCS = (checkBoxCS.Checked ? 1 : 0);
            mainw.cfg_cetnost = (checkBoxCetnost.Checked ? 1 : 0);
            // Any state other than "all words" is saved as 1.
            mainw.cfg_cetnostRBtn = (radioButtonCetnostVsechna.Checked ? 0 : 1);
            mainw.cfg_cetnostLimit = (int)numericUpDownCetnostLimit.Value;
            mainw.cfg_cetnostDelka = (int)numericUpDownCetnostDelka.Value;
            // The dictionary is reconciled in two passes: new list entries are added with count 0
            // and existing keys keep their counts. Example: {a:5, b:2} with list [b, c] becomes
            // {b:2, c:0}.
            foreach (string vyraz in listBoxCetnostVyrazy.Items)
            {
                if (!mainw.cetnostVlastni.ContainsKey(vyraz)) mainw.cetnostVlastni.Add(vyraz, 0);
            }
            // ToList takes a copy of the keys, because removing from the dictionary while
            // enumerating Keys directly would throw InvalidOperationException.
            foreach (string klic in mainw.cetnostVlastni.Keys.ToList())
            {
                if (!listBoxCetnostVyrazy.Items.Contains(klic)) mainw.cetnostVlastni.Remove(klic);
            }
            // cfg_ok lets the caller tell OK from cancel after the dialog closes.
            mainw.cfg_ok = 1;
            this.Close();
        }

        private void stornoButton_Click(object sender, EventArgs e)
        {
            // Escape also reaches here through CancelButton. Closing with the title-bar button
            // runs neither handler, so cfg_ok keeps its earlier value.
            mainw.cfg_ok = 0;
            this.Close();
        }

        private void checkBoxCetnost_CheckedChanged(object sender, EventArgs e)
        {
            this.setComponentState();
        }

        private void radioButtonCetnostVlastni_CheckedChanged(object sender, EventArgs e)
        {
            this.setComponentState();
        }

        /// <summary>
        /// With counting off, every frequency control is disabled. With it on, the radios are
        /// enabled, and custom mode disables limit/length while enabling list editing; "all words"
        /// mode does the opposite.
        /// </summary>
        private void setComponentState()
        {
            if (checkBoxCetnost.Checked)
            {
                labelCetnostPocet.Enabled = true;
                numericUpDownCetnostLimit.Enabled = true;
                labelCetnostDelka.Enabled = true;
                numericUpDownCetnostDelka.Enabled = true;
                radioButtonCetnostVsechna.Enabled = true;
                radioButtonCetnostVlastni.Enabled = true;
                if (radioButtonCetnostVlastni.Checked)
                {
                    labelCetnostPocet.Enabled = false;
                    numericUpDownCetnostLimit.Enabled = false;
                    labelCetnostDelka.Enabled = false;
                    numericUpDownCetnostDelka.Enabled = false;
                    listBoxCetnostVyrazy.Enabled = true;
                    labelCetnostVlastniVyraz.Enabled = true;
                    textBoxVlastniVyraz.Enabled = true;
                    buttonCetnostVlastniPridat.Enabled = true;
                    buttonCetnostVlastniOdebrat.Enabled = true;
                }
                else
                {
                    listBoxCetnostVyrazy.Enabled = false;
                    labelCetnostVlastniVyraz.Enabled = false;
                    textBoxVlastniVyraz.Enabled = false;
                    buttonCetnostVlastniPridat.Enabled = false;
                    buttonCetnostVlastniOdebrat.Enabled = false;
                }
            }
            else
            {
                labelCetnostPocet.Enabled = false;
                numericUpDownCetnostLimit.Enabled = false;
                labelCetnostDelka.Enabled = false;
                numericUpDownCetnostDelka.Enabled = false;
                radioButtonCetnostVsechna.Enabled = false;
                radioButtonCetnostVlastni.Enabled = false;
                listBoxCetnostVyrazy.Enabled = false;
                labelCetnostVlastniVyraz.Enabled = false;
                textBoxVlastniVyraz.Enabled = false;
                buttonCetnostVlastniPridat.Enabled = false;
                buttonCetnostVlastniOdebrat.Enabled = false;
            }
        }

        private void buttonCetnostVlastniPridat_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty.
            if (textBoxVlastniVyraz.Text.Trim() == "")
            {
                MessageBox.Show("Zadejte výraz pro přidání do seznamu!", mainw.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Entries are stored trimmed and lowercased with the current culture, so the duplicate
            // check compares normalized text. Example: " Dům " becomes "dům" and matches an
            // existing "dům".
            if (listBoxCetnostVyrazy.Items.Contains(textBoxVlastniVyraz.Text.Trim().ToLower()))
            {
                MessageBox.Show("Zadaný výraz již v seznamu existuje, zadejte jiný výraz!", mainw.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The list is capped at 15 entries for additions made here.
            if (listBoxCetnostVyrazy.Items.Count == 15)
            {
                MessageBox.Show("Seznam vlastních výrazů je plný! Kapacita je 15 výrazů.", mainw.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            listBoxCetnostVyrazy.Items.Add(textBoxVlastniVyraz.Text.Trim().ToLower());
            textBoxVlastniVyraz.Text = "";
        }

        private void buttonCetnostVlastniOdebrat_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected.
            if (listBoxCetnostVyrazy.SelectedIndex == -1)
            {
                MessageBox.Show("Vyberte výraz pro odebrání!", mainw.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Iterating backwards keeps the remaining SelectedItems indices valid as each removal
            // shrinks the collection. Example: with [a, c] selected, index 1 (c) goes first, then
            // index 0 (a).
            for (int i = listBoxCetnostVyrazy.SelectedItems.Count - 1; i >= 0; i--)
            {
                listBoxCetnostVyrazy.Items.Remove(listBoxCetnostVyrazy.SelectedItems[i]);
            }
        }
    }
}
