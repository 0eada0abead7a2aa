using System;
using System.Drawing;
using System.Windows.Forms;

namespace Diplomová_práce
{
    partial class MainWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.mainMenuSoubor = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuSouborNovy = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuSouborOtevrit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenuSouborUlozit = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuSouborUlozitJako = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenuSouborKonec = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuNastroje = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuNastrojeCetnost = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenuNastrojeNastaveni = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuNapoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuNapovedaOprogramu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusBarText = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBoxVstup = new System.Windows.Forms.GroupBox();
            this.buttonCetnost = new System.Windows.Forms.Button();
            this.labelAdresa = new System.Windows.Forms.Label();
            this.labelZdroj = new System.Windows.Forms.Label();
            this.buttonStart = new System.Windows.Forms.Button();
            this.radioButtonZeSouboru = new System.Windows.Forms.RadioButton();
            this.radioButtonZInternetu = new System.Windows.Forms.RadioButton();
            this.buttonOtevrit = new System.Windows.Forms.Button();
            this.textBoxUmisteni = new System.Windows.Forms.TextBox();
            this.groupBoxZiskani = new System.Windows.Forms.GroupBox();
            this.labelPopis5 = new System.Windows.Forms.Label();
            this.labelPopis4 = new System.Windows.Forms.Label();
            this.labelPopis3 = new System.Windows.Forms.Label();
            this.labelPopis2 = new System.Windows.Forms.Label();
            this.labelPopis1 = new System.Windows.Forms.Label();
            this.labelPopis = new System.Windows.Forms.Label();
            this.checkBoxUl = new System.Windows.Forms.CheckBox();
            this.checkBoxOl = new System.Windows.Forms.CheckBox();
            this.checkBoxA = new System.Windows.Forms.CheckBox();
            this.checkBoxTable = new System.Windows.Forms.CheckBox();
            this.checkBoxForm = new System.Windows.Forms.CheckBox();
            this.checkBoxH = new System.Windows.Forms.CheckBox();
            this.checkBoxSpan = new System.Windows.Forms.CheckBox();
            this.checkBoxDiv = new System.Windows.Forms.CheckBox();
            this.checkBoxP = new System.Windows.Forms.CheckBox();
            this.labelVyberteHTMLZnacky = new System.Windows.Forms.Label();
            this.buttonZrusit = new System.Windows.Forms.Button();
            this.labelVyraz = new System.Windows.Forms.Label();
            this.buttonZiskat = new System.Windows.Forms.Button();
            this.textBoxVyraz = new System.Windows.Forms.TextBox();
            this.groupBoxVystup = new System.Windows.Forms.GroupBox();
            this.labelTitulek = new System.Windows.Forms.Label();
            this.textBoxTitulek = new System.Windows.Forms.TextBox();
            this.richTextBoxVystup = new System.Windows.Forms.RichTextBox();
            this.mainMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBoxVstup.SuspendLayout();
            this.groupBoxZiskani.SuspendLayout();
            this.groupBoxVystup.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.BackColor = System.Drawing.SystemColors.MenuBar;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuSoubor,
            this.mainMenuNastroje,
            this.mainMenuNapoveda});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.mainMenu.Size = new System.Drawing.Size(944, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "mainMenu";
            // 
            // mainMenuSoubor
            // 
            this.mainMenuSoubor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuSouborNovy,
            this.mainMenuSouborOtevrit,
            this.toolStripSeparator2,
            this.mainMenuSouborUlozit,
            this.mainMenuSouborUlozitJako,
            this.toolStripSeparator1,
            this.mainMenuSouborKonec});
            this.mainMenuSoubor.Name = "mainMenuSoubor";
            this.mainMenuSoubor.Size = new System.Drawing.Size(57, 20);
            this.mainMenuSoubor.Text = "&Soubor";
            this.mainMenuSoubor.MouseEnter += new System.EventHandler(this.mainMenuSoubor_MouseEnter);
            this.mainMenuSoubor.MouseLeave += new System.EventHandler(this.mainMenuSoubor_MouseLeave);
            // 
            // mainMenuSouborNovy
            // 
            this.mainMenuSouborNovy.Image = global::Diplomová_práce.Properties.Resources.New_file;
            this.mainMenuSouborNovy.Name = "mainMenuSouborNovy";
            this.mainMenuSouborNovy.Size = new System.Drawing.Size(129, 22);
            this.mainMenuSouborNovy.Text = "&Nový";
            this.mainMenuSouborNovy.Click += new System.EventHandler(this.mainMenuSouborNovy_Click);
            this.mainMenuSouborNovy.MouseEnter += new System.EventHandler(this.mainMenuSouborNovy_MouseEnter);
            this.mainMenuSouborNovy.MouseLeave += new System.EventHandler(this.mainMenuSouborNovy_MouseLeave);
            // 
            // mainMenuSouborOtevrit
            // 
            this.mainMenuSouborOtevrit.Image = global::Diplomová_práce.Properties.Resources.Open;
            this.mainMenuSouborOtevrit.Name = "mainMenuSouborOtevrit";
            this.mainMenuSouborOtevrit.Size = new System.Drawing.Size(129, 22);
            this.mainMenuSouborOtevrit.Text = "&Otevřít";
            this.mainMenuSouborOtevrit.Click += new System.EventHandler(this.mainMenuSouborOtevrit_Click);
            this.mainMenuSouborOtevrit.MouseEnter += new System.EventHandler(this.mainMenuSouborOtevrit_MouseEnter);
            this.mainMenuSouborOtevrit.MouseLeave += new System.EventHandler(this.mainMenuSouborOtevrit_MouseLeave);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(126, 6);
            // 
            // mainMenuSouborUlozit
            // 
            this.mainMenuSouborUlozit.Image = global::Diplomová_práce.Properties.Resources.Save;
            this.mainMenuSouborUlozit.Name = "mainMenuSouborUlozit";
            this.mainMenuSouborUlozit.Size = new System.Drawing.Size(129, 22);
            this.mainMenuSouborUlozit.Text = "&Uložit";
            this.mainMenuSouborUlozit.Click += new System.EventHandler(this.mainMenuSouborUlozit_Click);
            this.mainMenuSouborUlozit.MouseEnter += new System.EventHandler(this.mainMenuSouborUlozit_MouseEnter);
            this.mainMenuSouborUlozit.MouseLeave += new System.EventHandler(this.mainMenuSouborUlozit_MouseLeave);
            // 
            // mainMenuSouborUlozitJako
            // 
            this.mainMenuSouborUlozitJako.Image = ((System.Drawing.Image)(resources.GetObject("mainMenuSouborUlozitJako.Image")));
            this.mainMenuSouborUlozitJako.Name = "mainMenuSouborUlozitJako";
            this.mainMenuSouborUlozitJako.Size = new System.Drawing.Size(129, 22);
            this.mainMenuSouborUlozitJako.Text = "Uložit &jako";
            this.mainMenuSouborUlozitJako.Click += new System.EventHandler(this.mainMenuSouborUlozitJako_Click);
            this.mainMenuSouborUlozitJako.MouseEnter += new System.EventHandler(this.mainMenuSouborUlozitJako_MouseEnter);
            this.mainMenuSouborUlozitJako.MouseLeave += new System.EventHandler(this.mainMenuSouborUlozitJako_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(126, 6);
            // 
            // mainMenuSouborKonec
            // 
            this.mainMenuSouborKonec.Image = global::Diplomová_práce.Properties.Resources.Exit;
            this.mainMenuSouborKonec.Name = "mainMenuSouborKonec";
            this.mainMenuSouborKonec.Size = new System.Drawing.Size(129, 22);
            this.mainMenuSouborKonec.Text = "&Konec";
            this.mainMenuSouborKonec.Click += new System.EventHandler(this.mainMenuSouborKonec_Click);
            this.mainMenuSouborKonec.MouseEnter += new System.EventHandler(this.mainMenuSouborKonec_MouseEnter);
            this.mainMenuSouborKonec.MouseLeave += new System.EventHandler(this.mainMenuSouborKonec_MouseLeave);
            // 
            // mainMenuNastroje
            // 
            this.mainMenuNastroje.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuNastrojeCetnost,
            this.toolStripSeparator3,
            this.mainMenuNastrojeNastaveni});
            this.mainMenuNastroje.Name = "mainMenuNastroje";
            this.mainMenuNastroje.Size = new System.Drawing.Size(63, 20);
            this.mainMenuNastroje.Text = "Nás&troje";
            this.mainMenuNastroje.MouseEnter += new System.EventHandler(this.mainMenuNastroje_MouseEnter);
            this.mainMenuNastroje.MouseLeave += new System.EventHandler(this.mainMenuNastroje_MouseLeave);
            // 
            // mainMenuNastrojeCetnost
            // 
            this.mainMenuNastrojeCetnost.Enabled = false;
            this.mainMenuNastrojeCetnost.Image = global::Diplomová_práce.Properties.Resources.Cetnost;
            this.mainMenuNastrojeCetnost.Name = "mainMenuNastrojeCetnost";
            this.mainMenuNastrojeCetnost.Size = new System.Drawing.Size(139, 22);
            this.mainMenuNastrojeCetnost.Text = "Četnost &slov";
            this.mainMenuNastrojeCetnost.Click += new System.EventHandler(this.mainMenuNastrojeCetnost_Click);
            this.mainMenuNastrojeCetnost.MouseEnter += new System.EventHandler(this.mainMenuNastrojeCetnost_MouseEnter);
            this.mainMenuNastrojeCetnost.MouseLeave += new System.EventHandler(this.mainMenuNastrojeCetnost_MouseLeave);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(136, 6);
            // 
            // mainMenuNastrojeNastaveni
            // 
            this.mainMenuNastrojeNastaveni.Image = global::Diplomová_práce.Properties.Resources.Settings;
            this.mainMenuNastrojeNastaveni.Name = "mainMenuNastrojeNastaveni";
            this.mainMenuNastrojeNastaveni.Size = new System.Drawing.Size(139, 22);
            this.mainMenuNastrojeNastaveni.Text = "&Nastavení";
            this.mainMenuNastrojeNastaveni.Click += new System.EventHandler(this.mainMenuNastrojeNastaveni_Click);
            this.mainMenuNastrojeNastaveni.MouseEnter += new System.EventHandler(this.mainMenuNastrojeNastaveni_MouseEnter);
            this.mainMenuNastrojeNastaveni.MouseLeave += new System.EventHandler(this.mainMenuNastrojeNastaveni_MouseLeave);
            // 
            // mainMenuNapoveda
            // 
            this.mainMenuNapoveda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuNapovedaOprogramu});
            this.mainMenuNapoveda.Name = "mainMenuNapoveda";
            this.mainMenuNapoveda.Size = new System.Drawing.Size(73, 20);
            this.mainMenuNapoveda.Text = "&Nápověda";
            this.mainMenuNapoveda.MouseEnter += new System.EventHandler(this.mainMenuNapoveda_MouseEnter);
            this.mainMenuNapoveda.MouseLeave += new System.EventHandler(this.mainMenuNapoveda_MouseLeave);
            // 
            // mainMenuNapovedaOprogramu
            // 
            this.mainMenuNapovedaOprogramu.Image = global::Diplomová_práce.Properties.Resources.Info;
            this.mainMenuNapovedaOprogramu.Name = "mainMenuNapovedaOprogramu";
            this.mainMenuNapovedaOprogramu.Size = new System.Drawing.Size(139, 22);
            this.mainMenuNapovedaOprogramu.Text = "&O programu";
            this.mainMenuNapovedaOprogramu.Click += new System.EventHandler(this.mainMenuNapovedaOprogramu_Click);
            this.mainMenuNapovedaOprogramu.MouseEnter += new System.EventHandler(this.mainMenuNapovedaOprogramu_MouseEnter);
            this.mainMenuNapovedaOprogramu.MouseLeave += new System.EventHandler(this.mainMenuNapovedaOprogramu_MouseLeave);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarText});
            this.statusStrip1.Location = new System.Drawing.Point(0, 570);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(944, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusBarText
            // 
            this.statusBarText.Name = "statusBarText";
            this.statusBarText.Size = new System.Drawing.Size(0, 17);
            // 
            // groupBoxVstup
            // 
            this.groupBoxVstup.Controls.Add(this.buttonCetnost);
            this.groupBoxVstup.Controls.Add(this.labelAdresa);
            this.groupBoxVstup.Controls.Add(this.labelZdroj);
            this.groupBoxVstup.Controls.Add(this.buttonStart);
            this.groupBoxVstup.Controls.Add(this.radioButtonZeSouboru);
            this.groupBoxVstup.Controls.Add(this.radioButtonZInternetu);
            this.groupBoxVstup.Controls.Add(this.buttonOtevrit);
            this.groupBoxVstup.Controls.Add(this.textBoxUmisteni);
            this.groupBoxVstup.Location = new System.Drawing.Point(10, 35);
            this.groupBoxVstup.Name = "groupBoxVstup";
            this.groupBoxVstup.Size = new System.Drawing.Size(270, 160);
            this.groupBoxVstup.TabIndex = 2;
            this.groupBoxVstup.TabStop = false;
            this.groupBoxVstup.Text = "Vstup";
            // 
            // buttonCetnost
            // 
            this.buttonCetnost.Enabled = false;
            this.buttonCetnost.Image = global::Diplomová_práce.Properties.Resources.Cetnost16;
            this.buttonCetnost.Location = new System.Drawing.Point(10, 120);
            this.buttonCetnost.Name = "buttonCetnost";
            this.buttonCetnost.Size = new System.Drawing.Size(35, 30);
            this.buttonCetnost.TabIndex = 1;
            this.buttonCetnost.UseVisualStyleBackColor = true;
            this.buttonCetnost.Click += new System.EventHandler(this.buttonCetnost_Click);
            this.buttonCetnost.MouseEnter += new System.EventHandler(this.buttonCetnost_MouseEnter);
            this.buttonCetnost.MouseLeave += new System.EventHandler(this.buttonCetnost_MouseLeave);
            // 
            // labelAdresa
            // 
            this.labelAdresa.AutoSize = true;
            this.labelAdresa.Location = new System.Drawing.Point(8, 75);
            this.labelAdresa.Name = "labelAdresa";
            this.labelAdresa.Size = new System.Drawing.Size(106, 13);
            this.labelAdresa.TabIndex = 6;
            this.labelAdresa.Text = "Zadejte URL adresu:";
            // 
            // labelZdroj
            // 
            this.labelZdroj.AutoSize = true;
            this.labelZdroj.Location = new System.Drawing.Point(8, 23);
            this.labelZdroj.Name = "labelZdroj";
            this.labelZdroj.Size = new System.Drawing.Size(90, 13);
            this.labelZdroj.TabIndex = 5;
            this.labelZdroj.Text = "Zdroj dokumentu:";
            // 
            // buttonStart
            // 
            this.buttonStart.Image = global::Diplomová_práce.Properties.Resources.Start;
            this.buttonStart.Location = new System.Drawing.Point(180, 120);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(80, 30);
            this.buttonStart.TabIndex = 2;
            this.buttonStart.Text = "Start";
            this.buttonStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            this.buttonStart.MouseEnter += new System.EventHandler(this.buttonStart_MouseEnter);
            this.buttonStart.MouseLeave += new System.EventHandler(this.buttonStart_MouseLeave);
            // 
            // radioButtonZeSouboru
            // 
            this.radioButtonZeSouboru.AutoSize = true;
            this.radioButtonZeSouboru.Location = new System.Drawing.Point(110, 42);
            this.radioButtonZeSouboru.Name = "radioButtonZeSouboru";
            this.radioButtonZeSouboru.Size = new System.Drawing.Size(79, 17);
            this.radioButtonZeSouboru.TabIndex = 18;
            this.radioButtonZeSouboru.Text = "Ze souboru";
            this.radioButtonZeSouboru.UseVisualStyleBackColor = true;
            this.radioButtonZeSouboru.CheckedChanged += new System.EventHandler(this.radioButtonZeSouboru_CheckedChanged);
            this.radioButtonZeSouboru.MouseEnter += new System.EventHandler(this.radioButtonZeSouboru_MouseEnter);
            this.radioButtonZeSouboru.MouseLeave += new System.EventHandler(this.radioButtonZeSouboru_MouseLeave);
            // 
            // radioButtonZInternetu
            // 
            this.radioButtonZInternetu.AutoSize = true;
            this.radioButtonZInternetu.Checked = true;
            this.radioButtonZInternetu.Location = new System.Drawing.Point(110, 21);
            this.radioButtonZInternetu.Name = "radioButtonZInternetu";
            this.radioButtonZInternetu.Size = new System.Drawing.Size(76, 17);
            this.radioButtonZInternetu.TabIndex = 17;
            this.radioButtonZInternetu.TabStop = true;
            this.radioButtonZInternetu.Text = "Z internetu";
            this.radioButtonZInternetu.UseVisualStyleBackColor = true;
            this.radioButtonZInternetu.MouseEnter += new System.EventHandler(this.radioButtonZInternetu_MouseEnter);
            this.radioButtonZInternetu.MouseLeave += new System.EventHandler(this.radioButtonZInternetu_MouseLeave);
            // 
            // buttonOtevrit
            // 
            this.buttonOtevrit.Image = global::Diplomová_práce.Properties.Resources.Open16;
            this.buttonOtevrit.Location = new System.Drawing.Point(195, 39);
            this.buttonOtevrit.Name = "buttonOtevrit";
            this.buttonOtevrit.Size = new System.Drawing.Size(25, 23);
            this.buttonOtevrit.TabIndex = 19;
            this.buttonOtevrit.UseVisualStyleBackColor = true;
            this.buttonOtevrit.Click += new System.EventHandler(this.buttonOtevrit_Click);
            this.buttonOtevrit.MouseEnter += new System.EventHandler(this.buttonOtevrit_MouseEnter);
            this.buttonOtevrit.MouseLeave += new System.EventHandler(this.buttonOtevrit_MouseLeave);
            // 
            // textBoxUmisteni
            // 
            this.textBoxUmisteni.Location = new System.Drawing.Point(10, 95);
            this.textBoxUmisteni.Name = "textBoxUmisteni";
            this.textBoxUmisteni.Size = new System.Drawing.Size(250, 20);
            this.textBoxUmisteni.TabIndex = 0;
            this.textBoxUmisteni.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxUmisteni_KeyDown);
            // 
            // groupBoxZiskani
            // 
            this.groupBoxZiskani.Controls.Add(this.labelPopis5);
            this.groupBoxZiskani.Controls.Add(this.labelPopis4);
            this.groupBoxZiskani.Controls.Add(this.labelPopis3);
            this.groupBoxZiskani.Controls.Add(this.labelPopis2);
            this.groupBoxZiskani.Controls.Add(this.labelPopis1);
            this.groupBoxZiskani.Controls.Add(this.labelPopis);
            this.groupBoxZiskani.Controls.Add(this.checkBoxUl);
            this.groupBoxZiskani.Controls.Add(this.checkBoxOl);
            this.groupBoxZiskani.Controls.Add(this.checkBoxA);
            this.groupBoxZiskani.Controls.Add(this.checkBoxTable);
            this.groupBoxZiskani.Controls.Add(this.checkBoxForm);
            this.groupBoxZiskani.Controls.Add(this.checkBoxH);
            this.groupBoxZiskani.Controls.Add(this.checkBoxSpan);
            this.groupBoxZiskani.Controls.Add(this.checkBoxDiv);
            this.groupBoxZiskani.Controls.Add(this.checkBoxP);
            this.groupBoxZiskani.Controls.Add(this.labelVyberteHTMLZnacky);
            this.groupBoxZiskani.Controls.Add(this.buttonZrusit);
            this.groupBoxZiskani.Controls.Add(this.labelVyraz);
            this.groupBoxZiskani.Controls.Add(this.buttonZiskat);
            this.groupBoxZiskani.Controls.Add(this.textBoxVyraz);
            this.groupBoxZiskani.Location = new System.Drawing.Point(10, 215);
            this.groupBoxZiskani.Name = "groupBoxZiskani";
            this.groupBoxZiskani.Size = new System.Drawing.Size(270, 345);
            this.groupBoxZiskani.TabIndex = 3;
            this.groupBoxZiskani.TabStop = false;
            this.groupBoxZiskani.Text = "Získání požadovaných informací";
            // 
            // labelPopis5
            // 
            this.labelPopis5.AutoSize = true;
            this.labelPopis5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelPopis5.Location = new System.Drawing.Point(15, 315);
            this.labelPopis5.Name = "labelPopis5";
            this.labelPopis5.Size = new System.Drawing.Size(223, 13);
            this.labelPopis5.TabIndex = 19;
            this.labelPopis5.Text = "Pro získání slovního spojení použijte mezeru.";
            // 
            // labelPopis4
            // 
            this.labelPopis4.AutoSize = true;
            this.labelPopis4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelPopis4.Location = new System.Drawing.Point(15, 300);
            this.labelPopis4.Name = "labelPopis4";
            this.labelPopis4.Size = new System.Drawing.Size(184, 13);
            this.labelPopis4.TabIndex = 18;
            this.labelPopis4.Text = "Výrazy je možné uzavírat do závorek.";
            // 
            // labelPopis3
            // 
            this.labelPopis3.AutoSize = true;
            this.labelPopis3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelPopis3.Location = new System.Drawing.Point(15, 280);
            this.labelPopis3.Name = "labelPopis3";
            this.labelPopis3.Size = new System.Drawing.Size(230, 13);
            this.labelPopis3.TabIndex = 17;
            this.labelPopis3.Text = "_ - libovolné znaky (mimo mezery) v počtu 0 .. n";
            // 
            // labelPopis2
            // 
            this.labelPopis2.AutoSize = true;
            this.labelPopis2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelPopis2.Location = new System.Drawing.Point(130, 260);
            this.labelPopis2.Name = "labelPopis2";
            this.labelPopis2.Size = new System.Drawing.Size(81, 13);
            this.labelPopis2.TabIndex = 16;
            this.labelPopis2.Text = "&& - logický AND";
            // 
            // labelPopis1
            // 
            this.labelPopis1.AutoSize = true;
            this.labelPopis1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelPopis1.Location = new System.Drawing.Point(15, 260);
            this.labelPopis1.Name = "labelPopis1";
            this.labelPopis1.Size = new System.Drawing.Size(70, 13);
            this.labelPopis1.TabIndex = 15;
            this.labelPopis1.Text = "| - logický OR";
            // 
            // labelPopis
            // 
            this.labelPopis.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelPopis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelPopis.Location = new System.Drawing.Point(10, 240);
            this.labelPopis.Name = "labelPopis";
            this.labelPopis.Size = new System.Drawing.Size(250, 95);
            this.labelPopis.TabIndex = 14;
            this.labelPopis.Text = "Popis výrazů, které lze použít:";
            // 
            // checkBoxUl
            // 
            this.checkBoxUl.AutoSize = true;
            this.checkBoxUl.Enabled = false;
            this.checkBoxUl.Location = new System.Drawing.Point(205, 85);
            this.checkBoxUl.Name = "checkBoxUl";
            this.checkBoxUl.Size = new System.Drawing.Size(40, 17);
            this.checkBoxUl.TabIndex = 11;
            this.checkBoxUl.Text = "UL";
            this.checkBoxUl.UseVisualStyleBackColor = true;
            this.checkBoxUl.MouseEnter += new System.EventHandler(this.checkBoxUl_MouseEnter);
            this.checkBoxUl.MouseLeave += new System.EventHandler(this.checkBoxUl_MouseLeave);
            // 
            // checkBoxOl
            // 
            this.checkBoxOl.AutoSize = true;
            this.checkBoxOl.Enabled = false;
            this.checkBoxOl.Location = new System.Drawing.Point(205, 65);
            this.checkBoxOl.Name = "checkBoxOl";
            this.checkBoxOl.Size = new System.Drawing.Size(40, 17);
            this.checkBoxOl.TabIndex = 10;
            this.checkBoxOl.Text = "OL";
            this.checkBoxOl.UseVisualStyleBackColor = true;
            this.checkBoxOl.MouseEnter += new System.EventHandler(this.checkBoxOl_MouseEnter);
            this.checkBoxOl.MouseLeave += new System.EventHandler(this.checkBoxOl_MouseLeave);
            // 
            // checkBoxA
            // 
            this.checkBoxA.AutoSize = true;
            this.checkBoxA.Enabled = false;
            this.checkBoxA.Location = new System.Drawing.Point(205, 45);
            this.checkBoxA.Name = "checkBoxA";
            this.checkBoxA.Size = new System.Drawing.Size(33, 17);
            this.checkBoxA.TabIndex = 9;
            this.checkBoxA.Text = "A";
            this.checkBoxA.UseVisualStyleBackColor = true;
            this.checkBoxA.MouseEnter += new System.EventHandler(this.checkBoxA_MouseEnter);
            this.checkBoxA.MouseLeave += new System.EventHandler(this.checkBoxA_MouseLeave);
            // 
            // checkBoxTable
            // 
            this.checkBoxTable.AutoSize = true;
            this.checkBoxTable.Enabled = false;
            this.checkBoxTable.Location = new System.Drawing.Point(110, 85);
            this.checkBoxTable.Name = "checkBoxTable";
            this.checkBoxTable.Size = new System.Drawing.Size(60, 17);
            this.checkBoxTable.TabIndex = 8;
            this.checkBoxTable.Text = "TABLE";
            this.checkBoxTable.UseVisualStyleBackColor = true;
            this.checkBoxTable.MouseEnter += new System.EventHandler(this.checkBoxTable_MouseEnter);
            this.checkBoxTable.MouseLeave += new System.EventHandler(this.checkBoxTable_MouseLeave);
            // 
            // checkBoxForm
            // 
            this.checkBoxForm.AutoSize = true;
            this.checkBoxForm.Enabled = false;
            this.checkBoxForm.Location = new System.Drawing.Point(110, 65);
            this.checkBoxForm.Name = "checkBoxForm";
            this.checkBoxForm.Size = new System.Drawing.Size(57, 17);
            this.checkBoxForm.TabIndex = 7;
            this.checkBoxForm.Text = "FORM";
            this.checkBoxForm.UseVisualStyleBackColor = true;
            this.checkBoxForm.MouseEnter += new System.EventHandler(this.checkBoxForm_MouseEnter);
            this.checkBoxForm.MouseLeave += new System.EventHandler(this.checkBoxForm_MouseLeave);
            // 
            // checkBoxH
            // 
            this.checkBoxH.AutoSize = true;
            this.checkBoxH.Enabled = false;
            this.checkBoxH.Location = new System.Drawing.Point(110, 45);
            this.checkBoxH.Name = "checkBoxH";
            this.checkBoxH.Size = new System.Drawing.Size(49, 17);
            this.checkBoxH.TabIndex = 6;
            this.checkBoxH.Text = "H1-6";
            this.checkBoxH.UseVisualStyleBackColor = true;
            this.checkBoxH.MouseEnter += new System.EventHandler(this.checkBoxH_MouseEnter);
            this.checkBoxH.MouseLeave += new System.EventHandler(this.checkBoxH_MouseLeave);
            // 
            // checkBoxSpan
            // 
            this.checkBoxSpan.AutoSize = true;
            this.checkBoxSpan.Checked = true;
            this.checkBoxSpan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSpan.Enabled = false;
            this.checkBoxSpan.Location = new System.Drawing.Point(20, 85);
            this.checkBoxSpan.Name = "checkBoxSpan";
            this.checkBoxSpan.Size = new System.Drawing.Size(55, 17);
            this.checkBoxSpan.TabIndex = 5;
            this.checkBoxSpan.Text = "SPAN";
            this.checkBoxSpan.UseVisualStyleBackColor = true;
            this.checkBoxSpan.MouseEnter += new System.EventHandler(this.checkBoxSpan_MouseEnter);
            this.checkBoxSpan.MouseLeave += new System.EventHandler(this.checkBoxSpan_MouseLeave);
            // 
            // checkBoxDiv
            // 
            this.checkBoxDiv.AutoSize = true;
            this.checkBoxDiv.Checked = true;
            this.checkBoxDiv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDiv.Enabled = false;
            this.checkBoxDiv.Location = new System.Drawing.Point(20, 65);
            this.checkBoxDiv.Name = "checkBoxDiv";
            this.checkBoxDiv.Size = new System.Drawing.Size(44, 17);
            this.checkBoxDiv.TabIndex = 4;
            this.checkBoxDiv.Text = "DIV";
            this.checkBoxDiv.UseVisualStyleBackColor = true;
            this.checkBoxDiv.MouseEnter += new System.EventHandler(this.checkBoxDiv_MouseEnter);
            this.checkBoxDiv.MouseLeave += new System.EventHandler(this.checkBoxDiv_MouseLeave);
            // 
            // checkBoxP
            // 
            this.checkBoxP.AutoSize = true;
            this.checkBoxP.Checked = true;
            this.checkBoxP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxP.Enabled = false;
            this.checkBoxP.Location = new System.Drawing.Point(20, 45);
            this.checkBoxP.Name = "checkBoxP";
            this.checkBoxP.Size = new System.Drawing.Size(33, 17);
            this.checkBoxP.TabIndex = 3;
            this.checkBoxP.Text = "P";
            this.checkBoxP.UseVisualStyleBackColor = true;
            this.checkBoxP.MouseEnter += new System.EventHandler(this.checkBoxP_MouseEnter);
            this.checkBoxP.MouseLeave += new System.EventHandler(this.checkBoxP_MouseLeave);
            // 
            // labelVyberteHTMLZnacky
            // 
            this.labelVyberteHTMLZnacky.AutoSize = true;
            this.labelVyberteHTMLZnacky.Location = new System.Drawing.Point(8, 25);
            this.labelVyberteHTMLZnacky.Name = "labelVyberteHTMLZnacky";
            this.labelVyberteHTMLZnacky.Size = new System.Drawing.Size(116, 13);
            this.labelVyberteHTMLZnacky.TabIndex = 4;
            this.labelVyberteHTMLZnacky.Text = "Vyberte HTML značky:";
            // 
            // buttonZrusit
            // 
            this.buttonZrusit.Enabled = false;
            this.buttonZrusit.Location = new System.Drawing.Point(185, 200);
            this.buttonZrusit.Name = "buttonZrusit";
            this.buttonZrusit.Size = new System.Drawing.Size(75, 23);
            this.buttonZrusit.TabIndex = 14;
            this.buttonZrusit.Text = "Zrušit";
            this.buttonZrusit.UseVisualStyleBackColor = true;
            this.buttonZrusit.Click += new System.EventHandler(this.buttonZrusitFiltr_Click);
            this.buttonZrusit.MouseEnter += new System.EventHandler(this.buttonZrusitFiltr_MouseEnter);
            this.buttonZrusit.MouseLeave += new System.EventHandler(this.buttonZrusitFiltr_MouseLeave);
            // 
            // labelVyraz
            // 
            this.labelVyraz.AutoSize = true;
            this.labelVyraz.Location = new System.Drawing.Point(8, 115);
            this.labelVyraz.Name = "labelVyraz";
            this.labelVyraz.Size = new System.Drawing.Size(251, 13);
            this.labelVyraz.TabIndex = 2;
            this.labelVyraz.Text = "Zadejte výraz pro získání požadovaných informací:";
            // 
            // buttonZiskat
            // 
            this.buttonZiskat.Enabled = false;
            this.buttonZiskat.Location = new System.Drawing.Point(10, 200);
            this.buttonZiskat.Name = "buttonZiskat";
            this.buttonZiskat.Size = new System.Drawing.Size(75, 23);
            this.buttonZiskat.TabIndex = 13;
            this.buttonZiskat.Text = "Získat";
            this.buttonZiskat.UseVisualStyleBackColor = true;
            this.buttonZiskat.Click += new System.EventHandler(this.buttonFiltrovat_Click);
            this.buttonZiskat.MouseEnter += new System.EventHandler(this.buttonFiltrovat_MouseEnter);
            this.buttonZiskat.MouseLeave += new System.EventHandler(this.buttonFiltrovat_MouseLeave);
            // 
            // textBoxVyraz
            // 
            this.textBoxVyraz.Enabled = false;
            this.textBoxVyraz.Location = new System.Drawing.Point(10, 135);
            this.textBoxVyraz.Multiline = true;
            this.textBoxVyraz.Name = "textBoxVyraz";
            this.textBoxVyraz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxVyraz.Size = new System.Drawing.Size(250, 60);
            this.textBoxVyraz.TabIndex = 12;
            // 
            // groupBoxVystup
            // 
            this.groupBoxVystup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxVystup.Controls.Add(this.labelTitulek);
            this.groupBoxVystup.Controls.Add(this.textBoxTitulek);
            this.groupBoxVystup.Controls.Add(this.richTextBoxVystup);
            this.groupBoxVystup.Location = new System.Drawing.Point(300, 35);
            this.groupBoxVystup.Name = "groupBoxVystup";
            this.groupBoxVystup.Size = new System.Drawing.Size(635, 525);
            this.groupBoxVystup.TabIndex = 4;
            this.groupBoxVystup.TabStop = false;
            this.groupBoxVystup.Text = "Výstup";
            // 
            // labelTitulek
            // 
            this.labelTitulek.AutoSize = true;
            this.labelTitulek.Location = new System.Drawing.Point(8, 23);
            this.labelTitulek.Name = "labelTitulek";
            this.labelTitulek.Size = new System.Drawing.Size(42, 13);
            this.labelTitulek.TabIndex = 2;
            this.labelTitulek.Text = "Titulek:";
            // 
            // textBoxTitulek
            // 
            this.textBoxTitulek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTitulek.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxTitulek.Location = new System.Drawing.Point(55, 20);
            this.textBoxTitulek.Name = "textBoxTitulek";
            this.textBoxTitulek.ReadOnly = true;
            this.textBoxTitulek.Size = new System.Drawing.Size(570, 20);
            this.textBoxTitulek.TabIndex = 15;
            // 
            // richTextBoxVystup
            // 
            this.richTextBoxVystup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxVystup.DetectUrls = false;
            this.richTextBoxVystup.HideSelection = false;
            this.richTextBoxVystup.Location = new System.Drawing.Point(10, 50);
            this.richTextBoxVystup.Name = "richTextBoxVystup";
            this.richTextBoxVystup.Size = new System.Drawing.Size(615, 465);
            this.richTextBoxVystup.TabIndex = 16;
            this.richTextBoxVystup.Text = "";
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 592);
            this.Controls.Add(this.groupBoxVystup);
            this.Controls.Add(this.groupBoxZiskani);
            this.Controls.Add(this.groupBoxVstup);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(960, 630);
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diplomová práce";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBoxVstup.ResumeLayout(false);
            this.groupBoxVstup.PerformLayout();
            this.groupBoxZiskani.ResumeLayout(false);
            this.groupBoxZiskani.PerformLayout();
            this.groupBoxVystup.ResumeLayout(false);
            this.groupBoxVystup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MenuStrip mainMenu;
        private ToolStripMenuItem mainMenuSoubor;
        private ToolStripMenuItem mainMenuSouborKonec;
        private ToolStripMenuItem mainMenuNastroje;
        private ToolStripMenuItem mainMenuNapoveda;
        private ToolStripMenuItem mainMenuNastrojeNastaveni;
        private ToolStripMenuItem mainMenuNapovedaOprogramu;
        private ToolStripMenuItem mainMenuSouborNovy;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mainMenuSouborUlozitJako;
        private ToolStripSeparator toolStripSeparator1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statusBarText;
        private GroupBox groupBoxVstup;
        private TextBox textBoxUmisteni;
        private Button buttonStart;
        private GroupBox groupBoxZiskani;
        private GroupBox groupBoxVystup;
        private RichTextBox richTextBoxVystup;
        private ToolStripMenuItem mainMenuSouborUlozit;
        private ToolStripMenuItem mainMenuSouborOtevrit;
        private Button buttonOtevrit;
        private TextBox textBoxTitulek;
        private Label labelTitulek;
        private RadioButton radioButtonZeSouboru;
        private RadioButton radioButtonZInternetu;
        private ToolStripMenuItem mainMenuNastrojeCetnost;
        private ToolStripSeparator toolStripSeparator3;
        private Label labelZdroj;
        private Label labelAdresa;
        private Button buttonZiskat;
        private TextBox textBoxVyraz;
        private Label labelVyraz;
        private Button buttonZrusit;
        private Label labelVyberteHTMLZnacky;
        private CheckBox checkBoxSpan;
        private CheckBox checkBoxDiv;
        private CheckBox checkBoxP;
        private CheckBox checkBoxTable;
        private CheckBox checkBoxForm;
        private CheckBox checkBoxH;
        private CheckBox checkBoxA;
        private CheckBox checkBoxOl;
        private CheckBox checkBoxUl;
        private Label labelPopis;
        private Label labelPopis1;
        private Label labelPopis4;
        private Label labelPopis3;
        private Label labelPopis2;
        private Label labelPopis5;
        private Button buttonCetnost;
    }
}
