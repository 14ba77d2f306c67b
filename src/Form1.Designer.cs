namespace WindowsFormsApplication1
{
    partial class Form1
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
          this.components = new System.ComponentModel.Container();
          this.label1 = new System.Windows.Forms.Label();
          this.Gesendet = new System.Windows.Forms.Label();
          this.teb_empfangen = new System.Windows.Forms.TextBox();
          this.teb_gesendet = new System.Windows.Forms.TextBox();
          this.bt_prog_modus = new System.Windows.Forms.Button();
          this.teb_Meldungen = new System.Windows.Forms.RichTextBox();
          this.bt_Datenmodus = new System.Windows.Forms.Button();
          this.cb_COM = new System.Windows.Forms.ComboBox();
          this.COMPORT = new System.IO.Ports.SerialPort(this.components);
          this.Timer_Senden = new System.Windows.Forms.Timer(this.components);
          this.SuspendLayout();
          // 
          // label1
          // 
          this.label1.AutoSize = true;
          this.label1.Location = new System.Drawing.Point(9, 162);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(96, 13);
          this.label1.TabIndex = 18;
          this.label1.Text = "String - empfangen";
          // 
          // Gesendet
          // 
          this.Gesendet.AutoSize = true;
          this.Gesendet.Location = new System.Drawing.Point(9, 123);
          this.Gesendet.Name = "Gesendet";
          this.Gesendet.Size = new System.Drawing.Size(78, 13);
          this.Gesendet.TabIndex = 17;
          this.Gesendet.Text = "String - senden";
          // 
          // teb_empfangen
          // 
          this.teb_empfangen.Location = new System.Drawing.Point(12, 178);
          this.teb_empfangen.Name = "teb_empfangen";
          this.teb_empfangen.ReadOnly = true;
          this.teb_empfangen.Size = new System.Drawing.Size(273, 20);
          this.teb_empfangen.TabIndex = 16;
          // 
          // teb_gesendet
          // 
          this.teb_gesendet.Location = new System.Drawing.Point(12, 139);
          this.teb_gesendet.Name = "teb_gesendet";
          this.teb_gesendet.Size = new System.Drawing.Size(273, 20);
          this.teb_gesendet.TabIndex = 15;
          // 
          // bt_prog_modus
          // 
          this.bt_prog_modus.Location = new System.Drawing.Point(159, 93);
          this.bt_prog_modus.Name = "bt_prog_modus";
          this.bt_prog_modus.Size = new System.Drawing.Size(105, 27);
          this.bt_prog_modus.TabIndex = 14;
          this.bt_prog_modus.Text = "Programmiermodus";
          this.bt_prog_modus.UseVisualStyleBackColor = true;
          this.bt_prog_modus.Click += new System.EventHandler(this.bt_prog_modus_Click);
          // 
          // teb_Meldungen
          // 
          this.teb_Meldungen.Location = new System.Drawing.Point(12, 12);
          this.teb_Meldungen.Name = "teb_Meldungen";
          this.teb_Meldungen.Size = new System.Drawing.Size(268, 48);
          this.teb_Meldungen.TabIndex = 13;
          this.teb_Meldungen.Text = "";
          // 
          // bt_Datenmodus
          // 
          this.bt_Datenmodus.Location = new System.Drawing.Point(33, 93);
          this.bt_Datenmodus.Name = "bt_Datenmodus";
          this.bt_Datenmodus.Size = new System.Drawing.Size(105, 27);
          this.bt_Datenmodus.TabIndex = 11;
          this.bt_Datenmodus.Text = "Datenmodus";
          this.bt_Datenmodus.UseVisualStyleBackColor = true;
          this.bt_Datenmodus.Click += new System.EventHandler(this.bt_Datenmodus_Click);
          // 
          // cb_COM
          // 
          this.cb_COM.FormattingEnabled = true;
          this.cb_COM.Items.AddRange(new object[] {
            "COM 1",
            "COM 2",
            "COM 3",
            "COM 4",
            "COM 5",
            "COM 6",
            "COM 7",
            "COM 8",
            "COM 9 ",
            "COM 10"});
          this.cb_COM.Location = new System.Drawing.Point(12, 66);
          this.cb_COM.Name = "cb_COM";
          this.cb_COM.Size = new System.Drawing.Size(268, 21);
          this.cb_COM.TabIndex = 12;
          this.cb_COM.Text = "bitte ComPort auswählen!";
          this.cb_COM.SelectedIndexChanged += new System.EventHandler(this.cb_COM_SelectedIndexChanged);
          // 
          // COMPORT
          // 
          this.COMPORT.PortName = "COM3";
          this.COMPORT.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.COMPORT_DataReceived);
          // 
          // Timer_Senden
          // 
          this.Timer_Senden.Enabled = true;
          this.Timer_Senden.Tick += new System.EventHandler(this.Timer_Senden_Tick);
          // 
          // Form1
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(292, 205);
          this.Controls.Add(this.label1);
          this.Controls.Add(this.Gesendet);
          this.Controls.Add(this.teb_empfangen);
          this.Controls.Add(this.teb_gesendet);
          this.Controls.Add(this.bt_prog_modus);
          this.Controls.Add(this.teb_Meldungen);
          this.Controls.Add(this.bt_Datenmodus);
          this.Controls.Add(this.cb_COM);
          this.Name = "Form1";
          this.Text = "Form1";
          this.ResumeLayout(false);
          this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Gesendet;
        private System.Windows.Forms.TextBox teb_empfangen;
        private System.Windows.Forms.TextBox teb_gesendet;
        private System.Windows.Forms.Button bt_prog_modus;
        private System.Windows.Forms.RichTextBox teb_Meldungen;
        private System.Windows.Forms.Button bt_Datenmodus;
        private System.Windows.Forms.ComboBox cb_COM;
        private System.IO.Ports.SerialPort COMPORT;
        private System.Windows.Forms.Timer Timer_Senden;
    }
}
