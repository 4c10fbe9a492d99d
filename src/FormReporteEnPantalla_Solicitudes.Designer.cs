namespace ReporteAsignacionesServicioSocial
{
    partial class FormReporteEnPantalla_Solicitudes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxCiclos = new System.Windows.Forms.TextBox();
            this.comboBoxCiclos = new System.Windows.Forms.ComboBox();
            this.buttonMandarReporteAExcel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxESPERA = new System.Windows.Forms.PictureBox();
            this.buttonVerListado = new System.Windows.Forms.Button();
            this.panelOrden5 = new System.Windows.Forms.Panel();
            this.textBoxOrden5 = new System.Windows.Forms.TextBox();
            this.comboBoxOrden5 = new System.Windows.Forms.ComboBox();
            this.buttonOrden5 = new System.Windows.Forms.Button();
            this.panelOrden4 = new System.Windows.Forms.Panel();
            this.textBoxOrden4 = new System.Windows.Forms.TextBox();
            this.comboBoxOrden4 = new System.Windows.Forms.ComboBox();
            this.buttonOrden4 = new System.Windows.Forms.Button();
            this.panelOrden3 = new System.Windows.Forms.Panel();
            this.textBoxOrden3 = new System.Windows.Forms.TextBox();
            this.comboBoxOrden3 = new System.Windows.Forms.ComboBox();
            this.buttonOrden3 = new System.Windows.Forms.Button();
            this.panelOrden2 = new System.Windows.Forms.Panel();
            this.textBoxOrden2 = new System.Windows.Forms.TextBox();
            this.comboBoxOrden2 = new System.Windows.Forms.ComboBox();
            this.buttonOrden2 = new System.Windows.Forms.Button();
            this.panelOrden1 = new System.Windows.Forms.Panel();
            this.textBoxOrden1 = new System.Windows.Forms.TextBox();
            this.comboBoxOrden1 = new System.Windows.Forms.ComboBox();
            this.buttonOrden1 = new System.Windows.Forms.Button();
            this.buttonOrden = new System.Windows.Forms.Button();
            this.dataGridViewAsignaciones = new System.Windows.Forms.DataGridView();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_unica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre_alumno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.promedio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.promedio_inscripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carrera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.generacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerCARGA = new System.Windows.Forms.Timer(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxTipoLista = new System.Windows.Forms.TextBox();
            this.comboBoxTipoLista = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxCarrera = new System.Windows.Forms.TextBox();
            this.comboBoxCarrera = new System.Windows.Forms.ComboBox();
            this.escolarDataSet = new ReporteAsignacionesServicioSocial.escolarDataSet();
            this.ciclosSSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ciclos_SSTableAdapter = new ReporteAsignacionesServicioSocial.escolarDataSetTableAdapters.Ciclos_SSTableAdapter();
            this.carrerasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.carrerasTableAdapter = new ReporteAsignacionesServicioSocial.escolarDataSetTableAdapters.CarrerasTableAdapter();
            this.timerMandarExcel = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxESPERA)).BeginInit();
            this.panelOrden5.SuspendLayout();
            this.panelOrden4.SuspendLayout();
            this.panelOrden3.SuspendLayout();
            this.panelOrden2.SuspendLayout();
            this.panelOrden1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAsignaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciclosSSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carrerasBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(24, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 15);
            this.label2.TabIndex = 205;
            this.label2.Text = "PERIODO:";
            // 
            // textBoxCiclos
            // 
            this.textBoxCiclos.BackColor = System.Drawing.Color.White;
            this.textBoxCiclos.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxCiclos.ForeColor = System.Drawing.Color.Black;
            this.textBoxCiclos.Location = new System.Drawing.Point(88, 54);
            this.textBoxCiclos.Name = "textBoxCiclos";
            this.textBoxCiclos.ReadOnly = true;
            this.textBoxCiclos.Size = new System.Drawing.Size(105, 20);
            this.textBoxCiclos.TabIndex = 204;
            this.textBoxCiclos.TabStop = false;
            this.textBoxCiclos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxCiclos
            // 
            this.comboBoxCiclos.BackColor = System.Drawing.Color.White;
            this.comboBoxCiclos.ForeColor = System.Drawing.Color.Black;
            this.comboBoxCiclos.FormattingEnabled = true;
            this.comboBoxCiclos.Location = new System.Drawing.Point(89, 54);
            this.comboBoxCiclos.Name = "comboBoxCiclos";
            this.comboBoxCiclos.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCiclos.TabIndex = 203;
            this.comboBoxCiclos.TabStop = false;
            this.comboBoxCiclos.SelectedIndexChanged += new System.EventHandler(this.comboBoxCiclos_SelectedIndexChanged);
            // 
            // buttonMandarReporteAExcel
            // 
            this.buttonMandarReporteAExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonMandarReporteAExcel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMandarReporteAExcel.Location = new System.Drawing.Point(127, 135);
            this.buttonMandarReporteAExcel.Name = "buttonMandarReporteAExcel";
            this.buttonMandarReporteAExcel.Size = new System.Drawing.Size(102, 23);
            this.buttonMandarReporteAExcel.TabIndex = 202;
            this.buttonMandarReporteAExcel.TabStop = false;
            this.buttonMandarReporteAExcel.Text = "Mandar a Excel";
            this.buttonMandarReporteAExcel.UseVisualStyleBackColor = false;
            this.buttonMandarReporteAExcel.Visible = false;
            this.buttonMandarReporteAExcel.Click += new System.EventHandler(this.buttonMandarReporteAExcel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(264, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(643, 33);
            this.label1.TabIndex = 201;
            this.label1.Text = "LISTA DE SOLICITUDES DE SERVICIO SOCIAL";
            // 
            // pictureBoxESPERA
            // 
            this.pictureBoxESPERA.Image = global::ReporteAsignacionesServicioSocial.Properties.Resources.RELOJ;
            this.pictureBoxESPERA.Location = new System.Drawing.Point(449, 461);
            this.pictureBoxESPERA.Name = "pictureBoxESPERA";
            this.pictureBoxESPERA.Size = new System.Drawing.Size(273, 153);
            this.pictureBoxESPERA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxESPERA.TabIndex = 200;
            this.pictureBoxESPERA.TabStop = false;
            this.pictureBoxESPERA.Visible = false;
            // 
            // buttonVerListado
            // 
            this.buttonVerListado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonVerListado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonVerListado.Location = new System.Drawing.Point(19, 135);
            this.buttonVerListado.Name = "buttonVerListado";
            this.buttonVerListado.Size = new System.Drawing.Size(102, 23);
            this.buttonVerListado.TabIndex = 199;
            this.buttonVerListado.TabStop = false;
            this.buttonVerListado.Text = "Ver Listado";
            this.buttonVerListado.UseVisualStyleBackColor = false;
            this.buttonVerListado.Click += new System.EventHandler(this.buttonVerListado_Click);
            // 
            // panelOrden5
            // 
            this.panelOrden5.Controls.Add(this.textBoxOrden5);
            this.panelOrden5.Controls.Add(this.comboBoxOrden5);
            this.panelOrden5.Controls.Add(this.buttonOrden5);
            this.panelOrden5.Location = new System.Drawing.Point(847, 90);
            this.panelOrden5.Name = "panelOrden5";
            this.panelOrden5.Size = new System.Drawing.Size(174, 28);
            this.panelOrden5.TabIndex = 198;
            this.panelOrden5.Visible = false;
            // 
            // textBoxOrden5
            // 
            this.textBoxOrden5.BackColor = System.Drawing.Color.White;
            this.textBoxOrden5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxOrden5.ForeColor = System.Drawing.Color.Black;
            this.textBoxOrden5.Location = new System.Drawing.Point(3, 3);
            this.textBoxOrden5.Name = "textBoxOrden5";
            this.textBoxOrden5.ReadOnly = true;
            this.textBoxOrden5.Size = new System.Drawing.Size(105, 20);
            this.textBoxOrden5.TabIndex = 170;
            this.textBoxOrden5.TabStop = false;
            this.textBoxOrden5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxOrden5
            // 
            this.comboBoxOrden5.BackColor = System.Drawing.Color.White;
            this.comboBoxOrden5.ForeColor = System.Drawing.Color.Black;
            this.comboBoxOrden5.FormattingEnabled = true;
            this.comboBoxOrden5.Location = new System.Drawing.Point(4, 3);
            this.comboBoxOrden5.Name = "comboBoxOrden5";
            this.comboBoxOrden5.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOrden5.TabIndex = 167;
            this.comboBoxOrden5.TabStop = false;
            this.comboBoxOrden5.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrden5_SelectedIndexChanged);
            // 
            // buttonOrden5
            // 
            this.buttonOrden5.ForeColor = System.Drawing.Color.Black;
            this.buttonOrden5.Location = new System.Drawing.Point(128, 3);
            this.buttonOrden5.Name = "buttonOrden5";
            this.buttonOrden5.Size = new System.Drawing.Size(46, 23);
            this.buttonOrden5.TabIndex = 172;
            this.buttonOrden5.TabStop = false;
            this.buttonOrden5.Text = "A-Z";
            this.buttonOrden5.UseVisualStyleBackColor = true;
            this.buttonOrden5.Click += new System.EventHandler(this.buttonOrden5_Click);
            // 
            // panelOrden4
            // 
            this.panelOrden4.Controls.Add(this.textBoxOrden4);
            this.panelOrden4.Controls.Add(this.comboBoxOrden4);
            this.panelOrden4.Controls.Add(this.buttonOrden4);
            this.panelOrden4.Location = new System.Drawing.Point(667, 90);
            this.panelOrden4.Name = "panelOrden4";
            this.panelOrden4.Size = new System.Drawing.Size(174, 28);
            this.panelOrden4.TabIndex = 197;
            this.panelOrden4.Visible = false;
            // 
            // textBoxOrden4
            // 
            this.textBoxOrden4.BackColor = System.Drawing.Color.White;
            this.textBoxOrden4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxOrden4.ForeColor = System.Drawing.Color.Black;
            this.textBoxOrden4.Location = new System.Drawing.Point(3, 3);
            this.textBoxOrden4.Name = "textBoxOrden4";
            this.textBoxOrden4.ReadOnly = true;
            this.textBoxOrden4.Size = new System.Drawing.Size(105, 20);
            this.textBoxOrden4.TabIndex = 169;
            this.textBoxOrden4.TabStop = false;
            this.textBoxOrden4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxOrden4
            // 
            this.comboBoxOrden4.BackColor = System.Drawing.Color.White;
            this.comboBoxOrden4.ForeColor = System.Drawing.Color.Black;
            this.comboBoxOrden4.FormattingEnabled = true;
            this.comboBoxOrden4.Location = new System.Drawing.Point(4, 3);
            this.comboBoxOrden4.Name = "comboBoxOrden4";
            this.comboBoxOrden4.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOrden4.TabIndex = 168;
            this.comboBoxOrden4.TabStop = false;
            this.comboBoxOrden4.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrden4_SelectedIndexChanged);
            // 
            // buttonOrden4
            // 
            this.buttonOrden4.ForeColor = System.Drawing.Color.Black;
            this.buttonOrden4.Location = new System.Drawing.Point(128, 3);
            this.buttonOrden4.Name = "buttonOrden4";
            this.buttonOrden4.Size = new System.Drawing.Size(46, 23);
            this.buttonOrden4.TabIndex = 171;
            this.buttonOrden4.TabStop = false;
            this.buttonOrden4.Text = "A-Z";
            this.buttonOrden4.UseVisualStyleBackColor = true;
            this.buttonOrden4.Click += new System.EventHandler(this.buttonOrden4_Click);
            // 
            // panelOrden3
            // 
            this.panelOrden3.Controls.Add(this.textBoxOrden3);
            this.panelOrden3.Controls.Add(this.comboBoxOrden3);
            this.panelOrden3.Controls.Add(this.buttonOrden3);
            this.panelOrden3.Location = new System.Drawing.Point(487, 90);
            this.panelOrden3.Name = "panelOrden3";
            this.panelOrden3.Size = new System.Drawing.Size(174, 28);
            this.panelOrden3.TabIndex = 196;
            this.panelOrden3.Visible = false;
            // 
            // textBoxOrden3
            // 
            this.textBoxOrden3.BackColor = System.Drawing.Color.White;
            this.textBoxOrden3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxOrden3.ForeColor = System.Drawing.Color.Black;
            this.textBoxOrden3.Location = new System.Drawing.Point(3, 3);
            this.textBoxOrden3.Name = "textBoxOrden3";
            this.textBoxOrden3.ReadOnly = true;
            this.textBoxOrden3.Size = new System.Drawing.Size(105, 20);
            this.textBoxOrden3.TabIndex = 165;
            this.textBoxOrden3.TabStop = false;
            this.textBoxOrden3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxOrden3
            // 
            this.comboBoxOrden3.BackColor = System.Drawing.Color.White;
            this.comboBoxOrden3.ForeColor = System.Drawing.Color.Black;
            this.comboBoxOrden3.FormattingEnabled = true;
            this.comboBoxOrden3.Location = new System.Drawing.Point(4, 3);
            this.comboBoxOrden3.Name = "comboBoxOrden3";
            this.comboBoxOrden3.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOrden3.TabIndex = 164;
            this.comboBoxOrden3.TabStop = false;
            this.comboBoxOrden3.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrden3_SelectedIndexChanged);
            // 
            // buttonOrden3
            // 
            this.buttonOrden3.ForeColor = System.Drawing.Color.Black;
            this.buttonOrden3.Location = new System.Drawing.Point(128, 3);
            this.buttonOrden3.Name = "buttonOrden3";
            this.buttonOrden3.Size = new System.Drawing.Size(46, 23);
            this.buttonOrden3.TabIndex = 166;
            this.buttonOrden3.TabStop = false;
            this.buttonOrden3.Text = "A-Z";
            this.buttonOrden3.UseVisualStyleBackColor = true;
            this.buttonOrden3.Click += new System.EventHandler(this.buttonOrden3_Click);
            // 
            // panelOrden2
            // 
            this.panelOrden2.Controls.Add(this.textBoxOrden2);
            this.panelOrden2.Controls.Add(this.comboBoxOrden2);
            this.panelOrden2.Controls.Add(this.buttonOrden2);
            this.panelOrden2.Location = new System.Drawing.Point(307, 90);
            this.panelOrden2.Name = "panelOrden2";
            this.panelOrden2.Size = new System.Drawing.Size(174, 28);
            this.panelOrden2.TabIndex = 195;
            this.panelOrden2.Visible = false;
            // 
            // textBoxOrden2
            // 
            this.textBoxOrden2.BackColor = System.Drawing.Color.White;
            this.textBoxOrden2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxOrden2.ForeColor = System.Drawing.Color.Black;
            this.textBoxOrden2.Location = new System.Drawing.Point(3, 3);
            this.textBoxOrden2.Name = "textBoxOrden2";
            this.textBoxOrden2.ReadOnly = true;
            this.textBoxOrden2.Size = new System.Drawing.Size(105, 20);
            this.textBoxOrden2.TabIndex = 162;
            this.textBoxOrden2.TabStop = false;
            this.textBoxOrden2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxOrden2
            // 
            this.comboBoxOrden2.BackColor = System.Drawing.Color.White;
            this.comboBoxOrden2.ForeColor = System.Drawing.Color.Black;
            this.comboBoxOrden2.FormattingEnabled = true;
            this.comboBoxOrden2.Location = new System.Drawing.Point(4, 3);
            this.comboBoxOrden2.Name = "comboBoxOrden2";
            this.comboBoxOrden2.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOrden2.TabIndex = 161;
            this.comboBoxOrden2.TabStop = false;
            this.comboBoxOrden2.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrden2_SelectedIndexChanged);
            // 
            // buttonOrden2
            // 
            this.buttonOrden2.ForeColor = System.Drawing.Color.Black;
            this.buttonOrden2.Location = new System.Drawing.Point(128, 3);
            this.buttonOrden2.Name = "buttonOrden2";
            this.buttonOrden2.Size = new System.Drawing.Size(46, 23);
            this.buttonOrden2.TabIndex = 163;
            this.buttonOrden2.TabStop = false;
            this.buttonOrden2.Text = "A-Z";
            this.buttonOrden2.UseVisualStyleBackColor = true;
            this.buttonOrden2.Click += new System.EventHandler(this.buttonOrden2_Click);
            // 
            // panelOrden1
            // 
            this.panelOrden1.Controls.Add(this.textBoxOrden1);
            this.panelOrden1.Controls.Add(this.comboBoxOrden1);
            this.panelOrden1.Controls.Add(this.buttonOrden1);
            this.panelOrden1.Location = new System.Drawing.Point(127, 90);
            this.panelOrden1.Name = "panelOrden1";
            this.panelOrden1.Size = new System.Drawing.Size(174, 28);
            this.panelOrden1.TabIndex = 194;
            this.panelOrden1.Visible = false;
            // 
            // textBoxOrden1
            // 
            this.textBoxOrden1.BackColor = System.Drawing.Color.White;
            this.textBoxOrden1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxOrden1.ForeColor = System.Drawing.Color.Black;
            this.textBoxOrden1.Location = new System.Drawing.Point(3, 3);
            this.textBoxOrden1.Name = "textBoxOrden1";
            this.textBoxOrden1.ReadOnly = true;
            this.textBoxOrden1.Size = new System.Drawing.Size(105, 20);
            this.textBoxOrden1.TabIndex = 159;
            this.textBoxOrden1.TabStop = false;
            this.textBoxOrden1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxOrden1
            // 
            this.comboBoxOrden1.BackColor = System.Drawing.Color.White;
            this.comboBoxOrden1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxOrden1.FormattingEnabled = true;
            this.comboBoxOrden1.Location = new System.Drawing.Point(4, 3);
            this.comboBoxOrden1.Name = "comboBoxOrden1";
            this.comboBoxOrden1.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOrden1.TabIndex = 158;
            this.comboBoxOrden1.TabStop = false;
            this.comboBoxOrden1.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrden1_SelectedIndexChanged);
            // 
            // buttonOrden1
            // 
            this.buttonOrden1.ForeColor = System.Drawing.Color.Black;
            this.buttonOrden1.Location = new System.Drawing.Point(128, 3);
            this.buttonOrden1.Name = "buttonOrden1";
            this.buttonOrden1.Size = new System.Drawing.Size(46, 23);
            this.buttonOrden1.TabIndex = 160;
            this.buttonOrden1.TabStop = false;
            this.buttonOrden1.Text = "A-Z";
            this.buttonOrden1.UseVisualStyleBackColor = true;
            this.buttonOrden1.Click += new System.EventHandler(this.buttonOrden1_Click);
            // 
            // buttonOrden
            // 
            this.buttonOrden.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.buttonOrden.ForeColor = System.Drawing.Color.Black;
            this.buttonOrden.Location = new System.Drawing.Point(19, 93);
            this.buttonOrden.Name = "buttonOrden";
            this.buttonOrden.Size = new System.Drawing.Size(102, 23);
            this.buttonOrden.TabIndex = 193;
            this.buttonOrden.TabStop = false;
            this.buttonOrden.Text = "Ordenar Lista";
            this.buttonOrden.UseVisualStyleBackColor = true;
            this.buttonOrden.Click += new System.EventHandler(this.buttonOrden_Click);
            // 
            // dataGridViewAsignaciones
            // 
            this.dataGridViewAsignaciones.AllowUserToAddRows = false;
            this.dataGridViewAsignaciones.AllowUserToDeleteRows = false;
            this.dataGridViewAsignaciones.AllowUserToResizeColumns = false;
            this.dataGridViewAsignaciones.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridViewAsignaciones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewAsignaciones.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewAsignaciones.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAsignaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewAsignaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAsignaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no,
            this.clave_unica,
            this.nombre_alumno,
            this.promedio,
            this.promedio_inscripcion,
            this.carrera,
            this.generacion});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(139)))), ((int)(((byte)(184)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAsignaciones.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewAsignaciones.Location = new System.Drawing.Point(19, 166);
            this.dataGridViewAsignaciones.Name = "dataGridViewAsignaciones";
            this.dataGridViewAsignaciones.ReadOnly = true;
            this.dataGridViewAsignaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAsignaciones.ShowCellErrors = false;
            this.dataGridViewAsignaciones.ShowCellToolTips = false;
            this.dataGridViewAsignaciones.ShowEditingIcon = false;
            this.dataGridViewAsignaciones.ShowRowErrors = false;
            this.dataGridViewAsignaciones.Size = new System.Drawing.Size(1134, 702);
            this.dataGridViewAsignaciones.TabIndex = 192;
            this.dataGridViewAsignaciones.TabStop = false;
            // 
            // no
            // 
            this.no.HeaderText = "Núm.";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.no.Width = 50;
            // 
            // clave_unica
            // 
            this.clave_unica.HeaderText = "Clave Única";
            this.clave_unica.Name = "clave_unica";
            this.clave_unica.ReadOnly = true;
            this.clave_unica.Width = 60;
            // 
            // nombre_alumno
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.nombre_alumno.DefaultCellStyle = dataGridViewCellStyle4;
            this.nombre_alumno.HeaderText = "Nombre del Alumno";
            this.nombre_alumno.Name = "nombre_alumno";
            this.nombre_alumno.ReadOnly = true;
            this.nombre_alumno.Width = 350;
            // 
            // promedio
            // 
            this.promedio.HeaderText = "Promedio General";
            this.promedio.Name = "promedio";
            this.promedio.ReadOnly = true;
            this.promedio.Width = 85;
            // 
            // promedio_inscripcion
            // 
            this.promedio_inscripcion.HeaderText = "Promedio Inscripción";
            this.promedio_inscripcion.Name = "promedio_inscripcion";
            this.promedio_inscripcion.ReadOnly = true;
            this.promedio_inscripcion.Width = 85;
            // 
            // carrera
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.carrera.DefaultCellStyle = dataGridViewCellStyle5;
            this.carrera.HeaderText = "Carrera";
            this.carrera.Name = "carrera";
            this.carrera.ReadOnly = true;
            this.carrera.Width = 350;
            // 
            // generacion
            // 
            this.generacion.HeaderText = "Generación";
            this.generacion.Name = "generacion";
            this.generacion.ReadOnly = true;
            this.generacion.Width = 90;
            // 
            // timerCARGA
            // 
            this.timerCARGA.Interval = 50;
            this.timerCARGA.Tick += new System.EventHandler(this.timerCARGA_Tick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(231, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 15);
            this.label3.TabIndex = 208;
            this.label3.Text = "TIPO DE LISTA:";
            // 
            // textBoxTipoLista
            // 
            this.textBoxTipoLista.BackColor = System.Drawing.Color.White;
            this.textBoxTipoLista.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxTipoLista.ForeColor = System.Drawing.Color.Black;
            this.textBoxTipoLista.Location = new System.Drawing.Point(319, 54);
            this.textBoxTipoLista.Name = "textBoxTipoLista";
            this.textBoxTipoLista.ReadOnly = true;
            this.textBoxTipoLista.Size = new System.Drawing.Size(209, 20);
            this.textBoxTipoLista.TabIndex = 207;
            this.textBoxTipoLista.TabStop = false;
            this.textBoxTipoLista.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxTipoLista
            // 
            this.comboBoxTipoLista.BackColor = System.Drawing.Color.White;
            this.comboBoxTipoLista.ForeColor = System.Drawing.Color.Black;
            this.comboBoxTipoLista.FormattingEnabled = true;
            this.comboBoxTipoLista.Items.AddRange(new object[] {
            "Mostrar todas las solicitudes",
            "Mostrar sólo las solicitudes asignadas",
            "Mostrar sólo las solicitudes NO asignadas"});
            this.comboBoxTipoLista.Location = new System.Drawing.Point(320, 54);
            this.comboBoxTipoLista.Name = "comboBoxTipoLista";
            this.comboBoxTipoLista.Size = new System.Drawing.Size(225, 21);
            this.comboBoxTipoLista.TabIndex = 206;
            this.comboBoxTipoLista.TabStop = false;
            this.comboBoxTipoLista.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoLista_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(572, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 15);
            this.label4.TabIndex = 211;
            this.label4.Text = "CARRERA:";
            // 
            // textBoxCarrera
            // 
            this.textBoxCarrera.BackColor = System.Drawing.Color.White;
            this.textBoxCarrera.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxCarrera.ForeColor = System.Drawing.Color.Black;
            this.textBoxCarrera.Location = new System.Drawing.Point(637, 54);
            this.textBoxCarrera.Name = "textBoxCarrera";
            this.textBoxCarrera.ReadOnly = true;
            this.textBoxCarrera.Size = new System.Drawing.Size(384, 20);
            this.textBoxCarrera.TabIndex = 210;
            this.textBoxCarrera.TabStop = false;
            this.textBoxCarrera.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxCarrera
            // 
            this.comboBoxCarrera.BackColor = System.Drawing.Color.White;
            this.comboBoxCarrera.ForeColor = System.Drawing.Color.Black;
            this.comboBoxCarrera.FormattingEnabled = true;
            this.comboBoxCarrera.Items.AddRange(new object[] {
            "Mostrar todas las solicitudes",
            "Mostrar sólo las solicitudes asignadas",
            "Mostrar sólo las solicitudes NO asignadas"});
            this.comboBoxCarrera.Location = new System.Drawing.Point(638, 54);
            this.comboBoxCarrera.Name = "comboBoxCarrera";
            this.comboBoxCarrera.Size = new System.Drawing.Size(400, 21);
            this.comboBoxCarrera.TabIndex = 209;
            this.comboBoxCarrera.TabStop = false;
            this.comboBoxCarrera.SelectedIndexChanged += new System.EventHandler(this.comboBoxCarrera_SelectedIndexChanged);
            // 
            // escolarDataSet
            // 
            this.escolarDataSet.DataSetName = "escolarDataSet";
            this.escolarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ciclosSSBindingSource
            // 
            this.ciclosSSBindingSource.DataMember = "Ciclos_SS";
            this.ciclosSSBindingSource.DataSource = this.escolarDataSet;
            // 
            // ciclos_SSTableAdapter
            // 
            this.ciclos_SSTableAdapter.ClearBeforeFill = true;
            // 
            // carrerasBindingSource
            // 
            this.carrerasBindingSource.DataMember = "Carreras";
            this.carrerasBindingSource.DataSource = this.escolarDataSet;
            // 
            // carrerasTableAdapter
            // 
            this.carrerasTableAdapter.ClearBeforeFill = true;
            // 
            // timerMandarExcel
            // 
            this.timerMandarExcel.Interval = 50;
            this.timerMandarExcel.Tick += new System.EventHandler(this.timerMandarExcel_Tick);
            // 
            // FormReporteEnPantalla_Solicitudes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(221)))), ((int)(((byte)(235)))));
            this.ClientSize = new System.Drawing.Size(1174, 878);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxCarrera);
            this.Controls.Add(this.comboBoxCarrera);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxTipoLista);
            this.Controls.Add(this.comboBoxTipoLista);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxCiclos);
            this.Controls.Add(this.comboBoxCiclos);
            this.Controls.Add(this.buttonMandarReporteAExcel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBoxESPERA);
            this.Controls.Add(this.buttonVerListado);
            this.Controls.Add(this.panelOrden5);
            this.Controls.Add(this.panelOrden4);
            this.Controls.Add(this.panelOrden3);
            this.Controls.Add(this.panelOrden2);
            this.Controls.Add(this.panelOrden1);
            this.Controls.Add(this.buttonOrden);
            this.Controls.Add(this.dataGridViewAsignaciones);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReporteEnPantalla_Solicitudes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new System.EventHandler(this.FormReporteEnPantalla_Solicitudes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxESPERA)).EndInit();
            this.panelOrden5.ResumeLayout(false);
            this.panelOrden5.PerformLayout();
            this.panelOrden4.ResumeLayout(false);
            this.panelOrden4.PerformLayout();
            this.panelOrden3.ResumeLayout(false);
            this.panelOrden3.PerformLayout();
            this.panelOrden2.ResumeLayout(false);
            this.panelOrden2.PerformLayout();
            this.panelOrden1.ResumeLayout(false);
            this.panelOrden1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAsignaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciclosSSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carrerasBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxCiclos;
        private System.Windows.Forms.ComboBox comboBoxCiclos;
        private System.Windows.Forms.Button buttonMandarReporteAExcel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBoxESPERA;
        private System.Windows.Forms.Button buttonVerListado;
        private System.Windows.Forms.Panel panelOrden5;
        private System.Windows.Forms.TextBox textBoxOrden5;
        private System.Windows.Forms.ComboBox comboBoxOrden5;
        private System.Windows.Forms.Button buttonOrden5;
        private System.Windows.Forms.Panel panelOrden4;
        private System.Windows.Forms.TextBox textBoxOrden4;
        private System.Windows.Forms.ComboBox comboBoxOrden4;
        private System.Windows.Forms.Button buttonOrden4;
        private System.Windows.Forms.Panel panelOrden3;
        private System.Windows.Forms.TextBox textBoxOrden3;
        private System.Windows.Forms.ComboBox comboBoxOrden3;
        private System.Windows.Forms.Button buttonOrden3;
        private System.Windows.Forms.Panel panelOrden2;
        private System.Windows.Forms.TextBox textBoxOrden2;
        private System.Windows.Forms.ComboBox comboBoxOrden2;
        private System.Windows.Forms.Button buttonOrden2;
        private System.Windows.Forms.Panel panelOrden1;
        private System.Windows.Forms.TextBox textBoxOrden1;
        private System.Windows.Forms.ComboBox comboBoxOrden1;
        private System.Windows.Forms.Button buttonOrden1;
        private System.Windows.Forms.Button buttonOrden;
        private System.Windows.Forms.DataGridView dataGridViewAsignaciones;
        private escolarDataSet escolarDataSet;
        private System.Windows.Forms.BindingSource ciclosSSBindingSource;
        private ReporteAsignacionesServicioSocial.escolarDataSetTableAdapters.Ciclos_SSTableAdapter ciclos_SSTableAdapter;
        private System.Windows.Forms.Timer timerCARGA;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxTipoLista;
        private System.Windows.Forms.ComboBox comboBoxTipoLista;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxCarrera;
        private System.Windows.Forms.ComboBox comboBoxCarrera;
        private System.Windows.Forms.BindingSource carrerasBindingSource;
        private ReporteAsignacionesServicioSocial.escolarDataSetTableAdapters.CarrerasTableAdapter carrerasTableAdapter;
        private System.Windows.Forms.Timer timerMandarExcel;
        private System.Windows.Forms.DataGridViewTextBoxColumn no;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_unica;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre_alumno;
        private System.Windows.Forms.DataGridViewTextBoxColumn promedio;
        private System.Windows.Forms.DataGridViewTextBoxColumn promedio_inscripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn carrera;
        private System.Windows.Forms.DataGridViewTextBoxColumn generacion;
    }
}
