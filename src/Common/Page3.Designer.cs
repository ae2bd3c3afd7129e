using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Tarczyca
{
    public class Page3 : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.GroupBox WnioskiDiagnostyczneGroup;
        public ThreeStateRadio TarczycaPrawidlowaRadio;
        public ThreeStateRadio WoleMiazszoweRadio;
        public ThreeStateRadio WoleGuzkoweRadio;
        private Label label1;
        public GroupBox ZaleceniaDiagnostyczneGroup;
        public CheckBox BiopsjaCheckBox;
        private Label label2;
        private GroupBox LastGroup;
        private Label label3;
        public NumericTextBox WykonanoZdjecTextBox;
        private Label label4;
        public TextBox InneWnioski;
        public TextBox InneZalecenia;
        public TextBox Komentarz;
        private Label label5;

        public TextBox BadanieWykonalCombo;

        private GroupBox NieprawidloweZmianyGroup;
        public TextBox NieprawidloweZmianyTextBox;

        public Panel TarczycaPanel;
        private System.ComponentModel.Container components = null;

        public Page3()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.WnioskiDiagnostyczneGroup = new System.Windows.Forms.GroupBox();
            this.InneWnioski = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.WoleGuzkoweRadio = new Lormebex.Common.ThreeStateRadio();
            this.WoleMiazszoweRadio = new Lormebex.Common.ThreeStateRadio();
            this.TarczycaPrawidlowaRadio = new Lormebex.Common.ThreeStateRadio();
            this.ZaleceniaDiagnostyczneGroup = new System.Windows.Forms.GroupBox();
            this.InneZalecenia = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BiopsjaCheckBox = new System.Windows.Forms.CheckBox();
            this.LastGroup = new System.Windows.Forms.GroupBox();
            this.BadanieWykonalCombo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.WykonanoZdjecTextBox = new Lormebex.Common.NumericTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Komentarz = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.NieprawidloweZmianyGroup = new System.Windows.Forms.GroupBox();
            this.NieprawidloweZmianyTextBox = new System.Windows.Forms.TextBox();
            this.TarczycaPanel = new System.Windows.Forms.Panel();
            this.WnioskiDiagnostyczneGroup.SuspendLayout();
            this.ZaleceniaDiagnostyczneGroup.SuspendLayout();
            this.LastGroup.SuspendLayout();
            this.NieprawidloweZmianyGroup.SuspendLayout();
            this.TarczycaPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // WnioskiDiagnostyczneGroup
            // 
            this.WnioskiDiagnostyczneGroup.Controls.Add(this.InneWnioski);
            this.WnioskiDiagnostyczneGroup.Controls.Add(this.label1);
            this.WnioskiDiagnostyczneGroup.Controls.Add(this.WoleGuzkoweRadio);
            this.WnioskiDiagnostyczneGroup.Controls.Add(this.WoleMiazszoweRadio);
            this.WnioskiDiagnostyczneGroup.Controls.Add(this.TarczycaPrawidlowaRadio);
            this.WnioskiDiagnostyczneGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.WnioskiDiagnostyczneGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.WnioskiDiagnostyczneGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.WnioskiDiagnostyczneGroup.Location = new System.Drawing.Point(0, 72);
            this.WnioskiDiagnostyczneGroup.Name = "WnioskiDiagnostyczneGroup";
            this.WnioskiDiagnostyczneGroup.Size = new System.Drawing.Size(584, 120);
            this.WnioskiDiagnostyczneGroup.TabIndex = 1;
            this.WnioskiDiagnostyczneGroup.TabStop = false;
            this.WnioskiDiagnostyczneGroup.Text = "Wnioski diagnostyczne";
            // 
            // InneWnioski
            // 
            this.InneWnioski.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.InneWnioski.Location = new System.Drawing.Point(48, 40);
            this.InneWnioski.MaxLength = 1000;
            this.InneWnioski.Multiline = true;
            this.InneWnioski.Name = "InneWnioski";
            this.InneWnioski.Size = new System.Drawing.Size(528, 72);
            this.InneWnioski.TabIndex = 4;
            this.InneWnioski.Text = "";
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "inne";
            // 
            // WoleGuzkoweRadio
            // 
            this.WoleGuzkoweRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.WoleGuzkoweRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.WoleGuzkoweRadio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WoleGuzkoweRadio.Location = new System.Drawing.Point(248, 16);
            this.WoleGuzkoweRadio.Name = "WoleGuzkoweRadio";
            this.WoleGuzkoweRadio.Size = new System.Drawing.Size(136, 24);
            this.WoleGuzkoweRadio.TabIndex = 2;
            this.WoleGuzkoweRadio.Text = "wole wieloguzkowe";
            // 
            // WoleMiazszoweRadio
            // 
            this.WoleMiazszoweRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.WoleMiazszoweRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.WoleMiazszoweRadio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WoleMiazszoweRadio.Location = new System.Drawing.Point(136, 16);
            this.WoleMiazszoweRadio.Name = "WoleMiazszoweRadio";
            this.WoleMiazszoweRadio.Size = new System.Drawing.Size(112, 24);
            this.WoleMiazszoweRadio.TabIndex = 1;
            this.WoleMiazszoweRadio.Text = "wole miąższowe";
            // 
            // TarczycaPrawidlowaRadio
            // 
            this.TarczycaPrawidlowaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TarczycaPrawidlowaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.TarczycaPrawidlowaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TarczycaPrawidlowaRadio.Location = new System.Drawing.Point(8, 16);
            this.TarczycaPrawidlowaRadio.Name = "TarczycaPrawidlowaRadio";
            this.TarczycaPrawidlowaRadio.Size = new System.Drawing.Size(128, 24);
            this.TarczycaPrawidlowaRadio.TabIndex = 0;
            this.TarczycaPrawidlowaRadio.Text = "tarczyca prawidłowa";
            // 
            // ZaleceniaDiagnostyczneGroup
            // 
            this.ZaleceniaDiagnostyczneGroup.Controls.Add(this.InneZalecenia);
            this.ZaleceniaDiagnostyczneGroup.Controls.Add(this.label2);
            this.ZaleceniaDiagnostyczneGroup.Controls.Add(this.BiopsjaCheckBox);
            this.ZaleceniaDiagnostyczneGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ZaleceniaDiagnostyczneGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.ZaleceniaDiagnostyczneGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.ZaleceniaDiagnostyczneGroup.Location = new System.Drawing.Point(0, 200);
            this.ZaleceniaDiagnostyczneGroup.Name = "ZaleceniaDiagnostyczneGroup";
            this.ZaleceniaDiagnostyczneGroup.Size = new System.Drawing.Size(584, 120);
            this.ZaleceniaDiagnostyczneGroup.TabIndex = 2;
            this.ZaleceniaDiagnostyczneGroup.TabStop = false;
            this.ZaleceniaDiagnostyczneGroup.Text = "Zalecenia diagnostyczne";
            // 
            // InneZalecenia
            // 
            this.InneZalecenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.InneZalecenia.Location = new System.Drawing.Point(48, 40);
            this.InneZalecenia.MaxLength = 1000;
            this.InneZalecenia.Multiline = true;
            this.InneZalecenia.Name = "InneZalecenia";
            this.InneZalecenia.Size = new System.Drawing.Size(528, 72);
            this.InneZalecenia.TabIndex = 2;
            this.InneZalecenia.Text = "";
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "inne";
            // 
            // BiopsjaCheckBox
            // 
            this.BiopsjaCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BiopsjaCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.BiopsjaCheckBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BiopsjaCheckBox.Location = new System.Drawing.Point(8, 16);
            this.BiopsjaCheckBox.Name = "BiopsjaCheckBox";
            this.BiopsjaCheckBox.Size = new System.Drawing.Size(136, 24);
            this.BiopsjaCheckBox.TabIndex = 0;
            this.BiopsjaCheckBox.Text = "biopsja cienkoigłowa";
            // 
            // LastGroup
            // 
            this.LastGroup.Controls.Add(this.BadanieWykonalCombo);
            this.LastGroup.Controls.Add(this.label4);
            this.LastGroup.Controls.Add(this.WykonanoZdjecTextBox);
            this.LastGroup.Controls.Add(this.label3);
            this.LastGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LastGroup.Location = new System.Drawing.Point(0, 400);
            this.LastGroup.Name = "LastGroup";
            this.LastGroup.Size = new System.Drawing.Size(584, 64);
            this.LastGroup.TabIndex = 3;
            this.LastGroup.TabStop = false;
            // 
            // BadanieWykonalCombo
            // 
            this.BadanieWykonalCombo.Enabled = false;
            this.BadanieWykonalCombo.Location = new System.Drawing.Point(272, 24);
            this.BadanieWykonalCombo.MaxLength = 1000;
            this.BadanieWykonalCombo.Multiline = true;
            this.BadanieWykonalCombo.Name = "BadanieWykonalCombo";
            this.BadanieWykonalCombo.Size = new System.Drawing.Size(216, 32);
            this.BadanieWykonalCombo.TabIndex = 6;
            this.BadanieWykonalCombo.Text = "";
            // 
            // label4
            // 
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Location = new System.Drawing.Point(168, 28);
            this.label4.Name = "label4";
            this.label4.TabIndex = 2;
            this.label4.Text = "Badanie wykonał";
            // 
            // WykonanoZdjecTextBox
            // 
            this.WykonanoZdjecTextBox.AllowFloat = false;
            this.WykonanoZdjecTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.WykonanoZdjecTextBox.DefaultBgColor = System.Drawing.SystemColors.Window;
            this.WykonanoZdjecTextBox.InvalidValueColor = System.Drawing.Color.Tomato;
            this.WykonanoZdjecTextBox.Location = new System.Drawing.Point(112, 24);
            this.WykonanoZdjecTextBox.MaxLength = 20;
            this.WykonanoZdjecTextBox.Name = "WykonanoZdjecTextBox";
            this.WykonanoZdjecTextBox.Size = new System.Drawing.Size(40, 20);
            this.WykonanoZdjecTextBox.TabIndex = 1;
            this.WykonanoZdjecTextBox.Text = "0";
            this.WykonanoZdjecTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Location = new System.Drawing.Point(8, 28);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Wykonano zdjęć";
            // 
            // Komentarz
            // 
            this.Komentarz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.Komentarz.Location = new System.Drawing.Point(72, 328);
            this.Komentarz.MaxLength = 1000;
            this.Komentarz.Multiline = true;
            this.Komentarz.Name = "Komentarz";
            this.Komentarz.Size = new System.Drawing.Size(504, 72);
            this.Komentarz.TabIndex = 2;
            this.Komentarz.Text = "";
            // 
            // label5
            // 
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.label5.Location = new System.Drawing.Point(0, 328);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 23);
            this.label5.TabIndex = 1;
            this.label5.Text = "Komentarz";
            // 
            // NieprawidloweZmianyGroup
            // 
            this.NieprawidloweZmianyGroup.Controls.Add(this.NieprawidloweZmianyTextBox);
            this.NieprawidloweZmianyGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NieprawidloweZmianyGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.NieprawidloweZmianyGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.NieprawidloweZmianyGroup.Location = new System.Drawing.Point(0, 0);
            this.NieprawidloweZmianyGroup.Name = "NieprawidloweZmianyGroup";
            this.NieprawidloweZmianyGroup.Size = new System.Drawing.Size(584, 72);
            this.NieprawidloweZmianyGroup.TabIndex = 0;
            this.NieprawidloweZmianyGroup.TabStop = false;
            this.NieprawidloweZmianyGroup.Text = "Nieprawidłowe zmiany poza tarczycą";
            // 
            // NieprawidloweZmianyTextBox
            // 
            this.NieprawidloweZmianyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.NieprawidloweZmianyTextBox.Location = new System.Drawing.Point(8, 16);
            this.NieprawidloweZmianyTextBox.MaxLength = 1000;
            this.NieprawidloweZmianyTextBox.Multiline = true;
            this.NieprawidloweZmianyTextBox.Name = "NieprawidloweZmianyTextBox";
            this.NieprawidloweZmianyTextBox.Size = new System.Drawing.Size(568, 48);
            this.NieprawidloweZmianyTextBox.TabIndex = 0;
            this.NieprawidloweZmianyTextBox.Text = "";
            // 
            // TarczycaPanel
            // 
            this.TarczycaPanel.Controls.Add(this.NieprawidloweZmianyGroup);
            this.TarczycaPanel.Controls.Add(this.ZaleceniaDiagnostyczneGroup);
            this.TarczycaPanel.Controls.Add(this.WnioskiDiagnostyczneGroup);
            this.TarczycaPanel.Location = new System.Drawing.Point(0, 0);
            this.TarczycaPanel.Name = "TarczycaPanel";
            this.TarczycaPanel.Size = new System.Drawing.Size(584, 328);
            this.TarczycaPanel.TabIndex = 0;
            // 
            // Page3
            // 
            this.Controls.Add(this.TarczycaPanel);
            this.Controls.Add(this.Komentarz);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.LastGroup);
            this.Name = "Page3";
            this.Size = new System.Drawing.Size(584, 464);
            this.Tag = "";
            this.Load += new System.EventHandler(this.Page3_Load);
            this.WnioskiDiagnostyczneGroup.ResumeLayout(false);
            this.ZaleceniaDiagnostyczneGroup.ResumeLayout(false);
            this.LastGroup.ResumeLayout(false);
            this.NieprawidloweZmianyGroup.ResumeLayout(false);
            this.TarczycaPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void PodejrzenieCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void Page3_Load(object sender, System.EventArgs e)
        {

        }
    }
}
