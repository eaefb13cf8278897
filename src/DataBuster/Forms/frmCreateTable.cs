using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using InTheHand.AdoceNet;
namespace DataBuster {
    public partial class frmCreateTable : System.Windows.Forms.Form {
        
        
        private System.Windows.Forms.MenuItem _MenuItem11;
        
        private System.Windows.Forms.CheckBox _chkIndexed;
        
        private System.Windows.Forms.ColumnHeader _clmIndex;
        
        private System.Windows.Forms.ToolBarButton _SaveTab;
        
        private System.Windows.Forms.ComboBox _cboIndexed;
        
        private System.Windows.Forms.Label _Label4;
        
        private System.Windows.Forms.ColumnHeader _clmSize;
        
        private System.Windows.Forms.TextBox _txtFieldLength;
        
        private System.Windows.Forms.Panel _Panel1;
        
        private System.Windows.Forms.Label _Label3;
        
        private System.Windows.Forms.ColumnHeader _clmType;
        
        private System.Windows.Forms.ComboBox _cboDataType;
        
        private System.Windows.Forms.Label _Label2;
        
        private System.Windows.Forms.TextBox _txtFieldName;
        
        private System.Windows.Forms.ToolBarButton _NewTab;
        
        private System.Windows.Forms.ToolBarButton _moveUp;
        
        private System.Windows.Forms.MenuItem _MenuItem9;
        
        private System.Windows.Forms.MenuItem _MenuItem1;
        
        private System.Windows.Forms.ToolBarButton _RemFld;
        
        private System.Windows.Forms.ToolBarButton _NewFld;
        
        private System.Windows.Forms.ToolBarButton _moveDown;
        
        private System.Windows.Forms.ToolBarButton _Sep1;
        
        private System.Windows.Forms.MenuItem _MenuItem2;
        
        private System.Windows.Forms.ColumnHeader _clmFieldName;
        
        private System.Windows.Forms.ListView _lstProperties;
        
        private System.Windows.Forms.Label _Label1;
        
        private System.Windows.Forms.ToolBar _ToolBar;
        
        private System.Windows.Forms.MenuItem _MenuItem10;
        
        private System.Windows.Forms.TextBox _txtTableName;
        
        private System.Windows.Forms.MenuItem _MenuItem3;
        
        private System.Windows.Forms.MainMenu _MenuBar;
        
        private System.Windows.Forms.MenuItem _MenuItem4;
        
        private System.Windows.Forms.MenuItem _MenuItem6;
        
        private System.Windows.Forms.ImageList _imgList;
        
        private System.Windows.Forms.MenuItem _MenuItem7;
        
        private string m_TableName;
        
        private Recordset rsTable;
        
        internal Recordset rsQfrms;
        
        internal Recordset rsQfrmsCtl;
        
        private frmMain m_Parent;
        
        private bool nuevaTabla;
        
        private bool tablaAlterada;
        
        public enum MoveDirection
        {
            
            Up,
            
            Down,
        }
        
        public frmCreateTable(System.Windows.Forms.Form Parent) : 
                base() {
            this.Closed += new System.EventHandler(this.frmCreateTable_Closed);
            this.Load += new System.EventHandler(this.frmCreateTable_Load);
            this.nuevaTabla = false;
            this.tablaAlterada = false;
            this.InitializeComponent();
            this.m_Parent = ((frmMain)(Parent));
            this.rsTable = new Recordset();
        }
        
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }
        
        internal virtual System.Windows.Forms.Panel Panel1 {
            get {
                return this._Panel1;
            }
            set {
                if ((this._Panel1 != null)) {
                }
                this._Panel1 = value;
                if ((this._Panel1 != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ComboBox cboIndexed {
            get {
                return this._cboIndexed;
            }
            set {
                if ((this._cboIndexed != null)) {
                }
                this._cboIndexed = value;
                if ((this._cboIndexed != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.CheckBox chkIndexed {
            get {
                return this._chkIndexed;
            }
            set {
                if ((this._chkIndexed != null)) {
                    this._chkIndexed.CheckStateChanged -= new System.EventHandler(this.chkIndexed_CheckStateChanged);
                }
                this._chkIndexed = value;
                if ((this._chkIndexed != null)) {
                    this._chkIndexed.CheckStateChanged += new System.EventHandler(this.chkIndexed_CheckStateChanged);
                }
            }
        }
        
        internal virtual System.Windows.Forms.TextBox txtFieldLength {
            get {
                return this._txtFieldLength;
            }
            set {
                if ((this._txtFieldLength != null)) {
                    this._txtFieldLength.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.txtFieldLength_KeyPress);
                }
                this._txtFieldLength = value;
                if ((this._txtFieldLength != null)) {
                    this._txtFieldLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFieldLength_KeyPress);
                }
            }
        }
        
        internal virtual System.Windows.Forms.Label Label4 {
            get {
                return this._Label4;
            }
            set {
                if ((this._Label4 != null)) {
                }
                this._Label4 = value;
                if ((this._Label4 != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ComboBox cboDataType {
            get {
                return this._cboDataType;
            }
            set {
                if ((this._cboDataType != null)) {
                    this._cboDataType.SelectedIndexChanged -= new System.EventHandler(this.cboDataType_SelectedIndexChanged);
                }
                this._cboDataType = value;
                if ((this._cboDataType != null)) {
                    this._cboDataType.SelectedIndexChanged += new System.EventHandler(this.cboDataType_SelectedIndexChanged);
                }
            }
        }
        
        internal virtual System.Windows.Forms.Label Label3 {
            get {
                return this._Label3;
            }
            set {
                if ((this._Label3 != null)) {
                }
                this._Label3 = value;
                if ((this._Label3 != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.TextBox txtFieldName {
            get {
                return this._txtFieldName;
            }
            set {
                if ((this._txtFieldName != null)) {
                    this._txtFieldName.TextChanged -= new System.EventHandler(this.txtFieldName_TextChanged);
                    this._txtFieldName.KeyUp -= new System.Windows.Forms.KeyEventHandler(this.txtFieldName_KeyUp);
                }
                this._txtFieldName = value;
                if ((this._txtFieldName != null)) {
                    this._txtFieldName.TextChanged += new System.EventHandler(this.txtFieldName_TextChanged);
                    this._txtFieldName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFieldName_KeyUp);
                }
            }
        }
        
        internal virtual System.Windows.Forms.Label Label2 {
            get {
                return this._Label2;
            }
            set {
                if ((this._Label2 != null)) {
                }
                this._Label2 = value;
                if ((this._Label2 != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.TextBox txtTableName {
            get {
                return this._txtTableName;
            }
            set {
                if ((this._txtTableName != null)) {
                    this._txtTableName.TextChanged -= new System.EventHandler(this.txtTableName_TextChanged);
                    this._txtTableName.KeyUp -= new System.Windows.Forms.KeyEventHandler(this.txtTableName_KeyUp);
                }
                this._txtTableName = value;
                if ((this._txtTableName != null)) {
                    this._txtTableName.TextChanged += new System.EventHandler(this.txtTableName_TextChanged);
                    this._txtTableName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTableName_KeyUp);
                }
            }
        }
        
        internal virtual System.Windows.Forms.Label Label1 {
            get {
                return this._Label1;
            }
            set {
                if ((this._Label1 != null)) {
                }
                this._Label1 = value;
                if ((this._Label1 != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ListView lstProperties {
            get {
                return this._lstProperties;
            }
            set {
                if ((this._lstProperties != null)) {
                    this._lstProperties.SelectedIndexChanged -= new System.EventHandler(this.lstProperties_SelectedIndexChanged);
                }
                this._lstProperties = value;
                if ((this._lstProperties != null)) {
                    this._lstProperties.SelectedIndexChanged += new System.EventHandler(this.lstProperties_SelectedIndexChanged);
                }
            }
        }
        
        internal virtual System.Windows.Forms.ColumnHeader clmFieldName {
            get {
                return this._clmFieldName;
            }
            set {
                if ((this._clmFieldName != null)) {
                }
                this._clmFieldName = value;
                if ((this._clmFieldName != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ColumnHeader clmType {
            get {
                return this._clmType;
            }
            set {
                if ((this._clmType != null)) {
                }
                this._clmType = value;
                if ((this._clmType != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ColumnHeader clmSize {
            get {
                return this._clmSize;
            }
            set {
                if ((this._clmSize != null)) {
                }
                this._clmSize = value;
                if ((this._clmSize != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ColumnHeader clmIndex {
            get {
                return this._clmIndex;
            }
            set {
                if ((this._clmIndex != null)) {
                }
                this._clmIndex = value;
                if ((this._clmIndex != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ImageList imgList {
            get {
                return this._imgList;
            }
            set {
                if ((this._imgList != null)) {
                }
                this._imgList = value;
                if ((this._imgList != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolBar ToolBar {
            get {
                return this._ToolBar;
            }
            set {
                if ((this._ToolBar != null)) {
                    this._ToolBar.ButtonClick -= new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBar_ButtonClick);
                }
                this._ToolBar = value;
                if ((this._ToolBar != null)) {
                    this._ToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.ToolBar_ButtonClick);
                }
            }
        }
        
        internal virtual System.Windows.Forms.MainMenu MenuBar {
            get {
                return this._MenuBar;
            }
            set {
                if ((this._MenuBar != null)) {
                }
                this._MenuBar = value;
                if ((this._MenuBar != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.MenuItem MenuItem1 {
            get {
                return this._MenuItem1;
            }
            set {
                if ((this._MenuItem1 != null)) {
                }
                this._MenuItem1 = value;
                if ((this._MenuItem1 != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.MenuItem MenuItem2 {
            get {
                return this._MenuItem2;
            }
            set {
                if ((this._MenuItem2 != null)) {
                }
                this._MenuItem2 = value;
                if ((this._MenuItem2 != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolBarButton NewTab {
            get {
                return this._NewTab;
            }
            set {
                if ((this._NewTab != null)) {
                }
                this._NewTab = value;
                if ((this._NewTab != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolBarButton SaveTab {
            get {
                return this._SaveTab;
            }
            set {
                if ((this._SaveTab != null)) {
                }
                this._SaveTab = value;
                if ((this._SaveTab != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolBarButton Sep1 {
            get {
                return this._Sep1;
            }
            set {
                if ((this._Sep1 != null)) {
                }
                this._Sep1 = value;
                if ((this._Sep1 != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolBarButton NewFld {
            get {
                return this._NewFld;
            }
            set {
                if ((this._NewFld != null)) {
                }
                this._NewFld = value;
                if ((this._NewFld != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolBarButton RemFld {
            get {
                return this._RemFld;
            }
            set {
                if ((this._RemFld != null)) {
                }
                this._RemFld = value;
                if ((this._RemFld != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolBarButton moveUp {
            get {
                return this._moveUp;
            }
            set {
                if ((this._moveUp != null)) {
                }
                this._moveUp = value;
                if ((this._moveUp != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.ToolBarButton moveDown {
            get {
                return this._moveDown;
            }
            set {
                if ((this._moveDown != null)) {
                }
                this._moveDown = value;
                if ((this._moveDown != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.MenuItem MenuItem7 {
            get {
                return this._MenuItem7;
            }
            set {
                if ((this._MenuItem7 != null)) {
                    this._MenuItem7.Click -= new System.EventHandler(this.MenuItem7_Click);
                }
                this._MenuItem7 = value;
                if ((this._MenuItem7 != null)) {
                    this._MenuItem7.Click += new System.EventHandler(this.MenuItem7_Click);
                }
            }
        }
        
        internal virtual System.Windows.Forms.MenuItem MenuItem9 {
            get {
                return this._MenuItem9;
            }
            set {
                if ((this._MenuItem9 != null)) {
                    this._MenuItem9.Click -= new System.EventHandler(this.MenuItem9_Click);
                }
                this._MenuItem9 = value;
                if ((this._MenuItem9 != null)) {
                    this._MenuItem9.Click += new System.EventHandler(this.MenuItem9_Click);
                }
            }
        }
        
        internal virtual System.Windows.Forms.MenuItem MenuItem6 {
            get {
                return this._MenuItem6;
            }
            set {
                if ((this._MenuItem6 != null)) {
                }
                this._MenuItem6 = value;
                if ((this._MenuItem6 != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.MenuItem MenuItem10 {
            get {
                return this._MenuItem10;
            }
            set {
                if ((this._MenuItem10 != null)) {
                    this._MenuItem10.Click -= new System.EventHandler(this.MenuItem10_Click);
                }
                this._MenuItem10 = value;
                if ((this._MenuItem10 != null)) {
                    this._MenuItem10.Click += new System.EventHandler(this.MenuItem10_Click);
                }
            }
        }
        
        internal virtual System.Windows.Forms.MenuItem MenuItem11 {
            get {
                return this._MenuItem11;
            }
            set {
                if ((this._MenuItem11 != null)) {
                    this._MenuItem11.Click -= new System.EventHandler(this.MenuItem11_Click);
                }
                this._MenuItem11 = value;
                if ((this._MenuItem11 != null)) {
                    this._MenuItem11.Click += new System.EventHandler(this.MenuItem11_Click);
                }
            }
        }
        
        internal virtual System.Windows.Forms.MenuItem MenuItem3 {
            get {
                return this._MenuItem3;
            }
            set {
                if ((this._MenuItem3 != null)) {
                }
                this._MenuItem3 = value;
                if ((this._MenuItem3 != null)) {
                }
            }
        }
        
        internal virtual System.Windows.Forms.MenuItem MenuItem4 {
            get {
                return this._MenuItem4;
            }
            set {
                if ((this._MenuItem4 != null)) {
                    this._MenuItem4.Click -= new System.EventHandler(this.MenuItem4_Click);
                }
                this._MenuItem4 = value;
                if ((this._MenuItem4 != null)) {
                    this._MenuItem4.Click += new System.EventHandler(this.MenuItem4_Click);
                }
            }
        }
        
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCreateTable));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.cboIndexed = new System.Windows.Forms.ComboBox();
            this.chkIndexed = new System.Windows.Forms.CheckBox();
            this.txtFieldLength = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.cboDataType = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtFieldName = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtTableName = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.lstProperties = new System.Windows.Forms.ListView();
            this.clmFieldName = new System.Windows.Forms.ColumnHeader();
            this.clmType = new System.Windows.Forms.ColumnHeader();
            this.clmSize = new System.Windows.Forms.ColumnHeader();
            this.clmIndex = new System.Windows.Forms.ColumnHeader();
            this.imgList = new System.Windows.Forms.ImageList();
            this.ToolBar = new System.Windows.Forms.ToolBar();
            this.NewTab = new System.Windows.Forms.ToolBarButton();
            this.SaveTab = new System.Windows.Forms.ToolBarButton();
            this.Sep1 = new System.Windows.Forms.ToolBarButton();
            this.NewFld = new System.Windows.Forms.ToolBarButton();
            this.RemFld = new System.Windows.Forms.ToolBarButton();
            this.moveUp = new System.Windows.Forms.ToolBarButton();
            this.moveDown = new System.Windows.Forms.ToolBarButton();
            this.MenuBar = new System.Windows.Forms.MainMenu();
            this.MenuItem1 = new System.Windows.Forms.MenuItem();
            this.MenuItem2 = new System.Windows.Forms.MenuItem();
            this.MenuItem7 = new System.Windows.Forms.MenuItem();
            this.MenuItem9 = new System.Windows.Forms.MenuItem();
            this.MenuItem6 = new System.Windows.Forms.MenuItem();
            this.MenuItem10 = new System.Windows.Forms.MenuItem();
            this.MenuItem11 = new System.Windows.Forms.MenuItem();
            this.MenuItem3 = new System.Windows.Forms.MenuItem();
            this.MenuItem4 = new System.Windows.Forms.MenuItem();
            this.Panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.Panel1.Controls.Add(this.cboIndexed);
            this.Panel1.Controls.Add(this.chkIndexed);
            this.Panel1.Controls.Add(this.txtFieldLength);
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.cboDataType);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.txtFieldName);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.txtTableName);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.lstProperties);
            this.Panel1.Location = new System.Drawing.Point(8, 16);
            this.Panel1.Size = new System.Drawing.Size(240, 272);
            this.cboIndexed.Enabled = false;
            this.cboIndexed.Items.Add("ASC");
            this.cboIndexed.Items.Add("DESC");
            this.cboIndexed.Location = new System.Drawing.Point(180, 72);
            this.cboIndexed.Size = new System.Drawing.Size(56, 21);
            this.chkIndexed.Enabled = false;
            this.chkIndexed.Location = new System.Drawing.Point(108, 80);
            this.chkIndexed.Size = new System.Drawing.Size(64, 16);
            this.chkIndexed.Text = "Indexed";
            this.txtFieldLength.Enabled = false;
            this.txtFieldLength.Location = new System.Drawing.Point(180, 48);
            this.txtFieldLength.Size = new System.Drawing.Size(56, 20);
            this.txtFieldLength.Text = "";
            this.Label4.Location = new System.Drawing.Point(184, 32);
            this.Label4.Size = new System.Drawing.Size(80, 16);
            this.Label4.Text = "Length:";
            this.cboDataType.Enabled = false;
            this.cboDataType.Items.Add("Text");
            this.cboDataType.Items.Add("Memo");
            this.cboDataType.Items.Add("Integer");
            this.cboDataType.Items.Add("Double");
            this.cboDataType.Items.Add("Date/Time");
            this.cboDataType.Items.Add("Yes/No");
            this.cboDataType.Location = new System.Drawing.Point(92, 48);
            this.cboDataType.Size = new System.Drawing.Size(80, 21);
            this.Label3.Location = new System.Drawing.Point(92, 32);
            this.Label3.Size = new System.Drawing.Size(76, 16);
            this.Label3.Text = "Data Type:";
            this.txtFieldName.Enabled = false;
            this.txtFieldName.Location = new System.Drawing.Point(4, 48);
            this.txtFieldName.Size = new System.Drawing.Size(80, 20);
            this.txtFieldName.Text = "";
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(4, 32);
            this.Label2.Size = new System.Drawing.Size(80, 16);
            this.Label2.Text = "Field Name:";
            this.txtTableName.Enabled = false;
            this.txtTableName.Location = new System.Drawing.Point(84, 8);
            this.txtTableName.Size = new System.Drawing.Size(152, 20);
            this.txtTableName.Text = "";
            this.Label1.Location = new System.Drawing.Point(4, 10);
            this.Label1.Size = new System.Drawing.Size(80, 16);
            this.Label1.Text = "Table Name:";
            this.lstProperties.Columns.Add(this.clmFieldName);
            this.lstProperties.Columns.Add(this.clmType);
            this.lstProperties.Columns.Add(this.clmSize);
            this.lstProperties.Columns.Add(this.clmIndex);
            this.lstProperties.FullRowSelect = true;
            this.lstProperties.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstProperties.Location = new System.Drawing.Point(0, 104);
            this.lstProperties.Size = new System.Drawing.Size(240, 164);
            this.lstProperties.View = System.Windows.Forms.View.Details;
            this.clmFieldName.Text = "Field Name";
            this.clmFieldName.Width = 90;
            this.clmType.Text = "DataType";
            this.clmType.Width = 80;
            this.clmSize.Text = "Size";
            this.clmSize.Width = 40;
            this.clmIndex.Text = "Index";
            this.clmIndex.Width = 50;
            this.imgList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imgList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imgList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imgList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            this.imgList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource4"))));
            this.imgList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource5"))));
            this.imgList.ImageSize = new System.Drawing.Size(16, 16);
            this.ToolBar.Buttons.Add(this.NewTab);
            this.ToolBar.Buttons.Add(this.SaveTab);
            this.ToolBar.Buttons.Add(this.Sep1);
            this.ToolBar.Buttons.Add(this.NewFld);
            this.ToolBar.Buttons.Add(this.RemFld);
            this.ToolBar.Buttons.Add(this.moveUp);
            this.ToolBar.Buttons.Add(this.moveDown);
            this.ToolBar.ImageList = this.imgList;
            this.NewTab.ImageIndex = 0;
            this.SaveTab.ImageIndex = 1;
            this.Sep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.NewFld.ImageIndex = 2;
            this.RemFld.ImageIndex = 3;
            this.moveUp.ImageIndex = 4;
            this.moveDown.ImageIndex = 5;
            this.MenuBar.MenuItems.Add(this.MenuItem1);
            this.MenuItem1.MenuItems.Add(this.MenuItem2);
            this.MenuItem1.MenuItems.Add(this.MenuItem6);
            this.MenuItem1.MenuItems.Add(this.MenuItem3);
            this.MenuItem1.MenuItems.Add(this.MenuItem4);
            this.MenuItem1.Text = "Menu";
            this.MenuItem2.MenuItems.Add(this.MenuItem7);
            this.MenuItem2.MenuItems.Add(this.MenuItem9);
            this.MenuItem2.Text = "Table";
            this.MenuItem7.Text = "New";
            this.MenuItem9.Text = "Save";
            this.MenuItem6.MenuItems.Add(this.MenuItem10);
            this.MenuItem6.MenuItems.Add(this.MenuItem11);
            this.MenuItem6.Text = "Fields";
            this.MenuItem10.Text = "Add";
            this.MenuItem11.Text = "Drop";
            this.MenuItem3.Text = "-";
            this.MenuItem4.Text = "Exit";
            this.ClientSize = new System.Drawing.Size(282, 312);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.ToolBar);
            this.Menu = this.MenuBar;
            this.MinimizeBox = false;
            this.Text = "Create Table";
        }
        
        public void Move(MoveDirection direction) {
            if ((this.lstProperties.SelectedIndices.Count == 0)) {
                return;
            }
            int Selection = this.lstProperties.SelectedIndices[0];
            if ((((direction == MoveDirection.Up) && (Selection == 0)) 
                        || ((direction == MoveDirection.Down) && (Selection == (this.lstProperties.Items.Count - 1))))) {
                return;
            }
            ListViewItem Item = this.lstProperties.Items[Selection];
            this.lstProperties.Items.RemoveAt(Selection);
            if ((direction == MoveDirection.Up)) {
                Selection = (Selection - 1);
                this.lstProperties.Items.Insert(Selection, Item);
            }
            else if ((direction == MoveDirection.Down)) {
                Selection = (Selection + 1);
                this.lstProperties.Items.Insert(Selection, Item);
            }
            this.lstProperties.Items[Selection].Selected = true;
        }
        
        public void ShowTable(string TableName) {
            this.m_TableName = TableName;
            this.rsTable.Open(this.m_TableName, this.m_Parent.Connection);
            this.ListProperties();
            this.ShowDialog();
        }
        
        private void ListProperties() {
            this.lstProperties.Items.Clear();
            for (int i = 0; (i <= (this.rsTable.Fields.Count - 1)); i++) {
                ListViewItem lvField = new ListViewItem();
                lvField.Text = this.rsTable.Fields[i].Name;
                lvField.SubItems.Add(this.rsTable.Fields[i].Type.ToString());
                lvField.SubItems.Add(this.rsTable.Fields[i].DefinedSize.ToString());
                this.lstProperties.Items.Add(lvField);
            }
            this.rsTable.Close();
        }
        
        private void AddField() {
            if ((this.txtTableName.Text == "")) {
                Microsoft.VisualBasic.Interaction.MsgBox("You need to enter Table name before start filling fields attributes.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly|Microsoft.VisualBasic.MsgBoxStyle.Critical, "Form Factory");
                this.txtTableName.Focus();
            }
            else if ((this.txtFieldName.Text == "")) {
                Microsoft.VisualBasic.Interaction.MsgBox("You need to enter field name before", Microsoft.VisualBasic.MsgBoxStyle.OkOnly|Microsoft.VisualBasic.MsgBoxStyle.Critical, "Form Factory");
                this.txtFieldName.Focus();
            }
            else if ((this.cboDataType.Items.IndexOf(this.cboDataType.Text) == -1)) {
                Microsoft.VisualBasic.Interaction.MsgBox("You need to choose field type before", Microsoft.VisualBasic.MsgBoxStyle.OkOnly|Microsoft.VisualBasic.MsgBoxStyle.Critical, "Form Factory");
                this.cboDataType.Focus();
            }
            else if (((this.cboDataType.Text == "Text") 
                        && (this.txtFieldLength.Text == ""))) {
                Microsoft.VisualBasic.Interaction.MsgBox("You need to enter field length before", Microsoft.VisualBasic.MsgBoxStyle.OkOnly|Microsoft.VisualBasic.MsgBoxStyle.Critical, "Form Factory");
                this.txtFieldLength.Focus();
            }
            else {
                ListViewItem lvField = new ListViewItem();
                lvField.Text = this.txtFieldName.Text;
                lvField.SubItems.Add(this.cboDataType.Text);
                lvField.SubItems.Add(this.txtFieldLength.Text);
                if (this.chkIndexed.Checked) {
                    lvField.SubItems.Add(this.cboIndexed.Text);
                }
                else {
                    lvField.SubItems.Add("NO");
                }
                this.lstProperties.Items.Add(lvField);
                this.txtFieldName.Text = "";
                this.cboDataType.SelectedIndex = -1;
                this.txtFieldLength.Text = "";
                this.txtFieldLength.Enabled = false;
                this.chkIndexed.Checked = false;
                this.cboIndexed.SelectedIndex = -1;
                this.cboIndexed.Enabled = false;
                this.txtFieldName.Focus();
            }
        }
        
        private void frmCreateTable_Load(object sender, System.EventArgs e) {
            this.MinimizeBox = false;
            this.Panel1.Left = 0;
            this.Panel1.Top = this.ToolBar.Height;
            this.imgList.Images.Add(new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DataBuster.save.bmp")));
            this.imgList.Images.Add(new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DataBuster.newtable.bmp")));
            this.imgList.Images.Add(new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DataBuster.newfield.bmp")));
            this.imgList.Images.Add(new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DataBuster.delfield.bmp")));
            this.txtFieldLength.BackColor = System.Drawing.Color.Gainsboro;
            this.cboIndexed.BackColor = System.Drawing.Color.Gainsboro;
        }
        
        public void NumbersOnlyInTextBoxFocusToNextControl(System.Windows.Forms.TextBox txtBoxCtrl, System.Windows.Forms.KeyPressEventArgs e, System.Windows.Forms.Control NextCtrl) {
            string Valid;
            Valid = "1234567890" + (char)Keys.Back + (char)Keys.Enter;
            if ((Microsoft.VisualBasic.Strings.InStr(Valid, e.KeyChar.ToString(), Microsoft.VisualBasic.CompareMethod.Binary) == 0)) {
                System.Windows.Forms.MessageBox.Show("Input numbers only", "Numbers Only");
                e.Handled = true;
            }
            if ((e.KeyChar == (char)Keys.Enter)) {
                NextCtrl.Focus();
                e.Handled = true;
            }
        }
        
        private void txtFieldLength_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            this.NumbersOnlyInTextBoxFocusToNextControl(this.txtFieldLength, e, this.chkIndexed);
        }
        
        private void cboDataType_SelectedIndexChanged(object sender, System.EventArgs e) {
            if ((this.cboDataType.Text == "Text")) {
                this.txtFieldLength.Text = "";
                this.txtFieldLength.BackColor = System.Drawing.Color.White;
                this.txtFieldLength.Enabled = true;
                this.txtFieldLength.Focus();
            }
            else {
                this.txtFieldLength.Text = "";
                this.txtFieldLength.BackColor = System.Drawing.Color.Gainsboro;
                this.txtFieldLength.Enabled = false;
            }
        }
        
        private void chkIndexed_CheckStateChanged(object sender, System.EventArgs e) {
            if (this.chkIndexed.Checked) {
                this.cboIndexed.BackColor = System.Drawing.Color.White;
                this.cboIndexed.Enabled = true;
                this.cboIndexed.Text = "ASC";
            }
            else {
                this.cboIndexed.SelectedIndex = -1;
                this.cboIndexed.BackColor = System.Drawing.Color.Gainsboro;
                this.cboIndexed.Enabled = false;
            }
        }
        
        private void txtFieldName_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
        }
        
        private bool TableExist(string TN) {
            bool TableExist = default;
            int i;
            string tName;
            for (i = 0; (i <= (clsStrt.MainForm.lstTables.Items.Count - 1)); i = (i + 1)) {
                tName = Microsoft.VisualBasic.Strings.UCase(clsStrt.MainForm.lstTables.Items[i].Text);
                if ((tName == Microsoft.VisualBasic.Strings.UCase(TN))) {
                    TableExist = true;
                }
            }

            return TableExist;
        }
        
        private bool FormExist(string FN) {
            bool FormExist = default;
            int i;
            string Fname;
            for (i = 0; (i <= (clsStrt.MainForm.LstForms.Items.Count - 1)); i = (i + 1)) {
                Fname = Microsoft.VisualBasic.Strings.UCase(clsStrt.MainForm.LstForms.Items[i].Text);
                if ((Fname == Microsoft.VisualBasic.Strings.UCase(FN))) {
                    FormExist = true;
                }
            }

            return FormExist;
        }
        
        private string QuoteIdentifier(string name) {
            return ("[" + (name.Replace("]", "]]") + "]"));
        }
        
        private void CreateTable() {
            string fType;
            string sqlType = null;
            string SQLString;
            int i;
            string dName;
            if ((this.txtTableName.Text == "")) {
                Microsoft.VisualBasic.Interaction.MsgBox("Please enter the table name, before proceed.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation|Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Table Creation");
                this.txtTableName.Focus();
            }
            else if (this.TableExist(this.txtTableName.Text)) {
                Microsoft.VisualBasic.Interaction.MsgBox("Sorry, the Table Name already exist. Please choose other name to continue.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation|Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Table Creation");
                this.txtTableName.Focus();
            }
            else {
                SQLString = ("CREATE TABLE " 
                            + (this.QuoteIdentifier(this.txtTableName.Text) + " ("));
                int lastIndex = (this.lstProperties.Items.Count - 1);
                for (i = 0; (i <= lastIndex); i++) {
                    modGlobals.gaFieldList = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(modGlobals.gaFieldList, new string[i + 1]);
                    dName = this.QuoteIdentifier(this.lstProperties.Items[i].Text);
                    fType = this.lstProperties.Items[i].SubItems[1].Text;
                    if ((fType == "Text")) {
                        sqlType = "varchar";
                    }
                    else if ((fType == "Memo")) {
                        sqlType = "text";
                    }
                    else if ((fType == "adVarbinary")) {
                        sqlType = "varbinary";
                    }
                    else if ((fType == "OLE Object")) {
                        sqlType = "long varbinary";
                    }
                    else if ((fType == "Integer")) {
                        sqlType = "int";
                    }
                    else if ((fType == "Small Integer")) {
                        sqlType = "smallint";
                    }
                    else if ((fType == "Double")) {
                        sqlType = "float";
                    }
                    else if ((fType == "Date/Time")) {
                        sqlType = "datetime";
                    }
                    else if ((fType == "Yes/No")) {
                        sqlType = " bit";
                    }

                    string lengthClause;
                    if ((this.lstProperties.Items[i].SubItems[2].Text != "")) {
                        lengthClause = ("(" 
                                    + (lstProperties.Items[i].SubItems[2].Text + ")"));
                    }
                    else {
                        lengthClause = "";
                    }

                    modGlobals.gaFieldList[i] = (((((dName + " ") 
                                    + (sqlType + " ")) 
                                    + lengthClause)));
                    if ((i == lastIndex)) {
                        SQLString = (SQLString + modGlobals.gaFieldList[i]);
                    }
                    else {
                        SQLString = (((SQLString + modGlobals.gaFieldList[i]) + ", "));
                    }
                }

                SQLString = (SQLString + ")");
                DialogResult msgResult;
                msgResult = MessageBox.Show("You want to create the designed Table?", "Table Creation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if ((msgResult == DialogResult.No)) {
                    return;
                }
                
                try {
                    this.m_Parent.cnDataFile.ExecuteNonQuery(SQLString);
                }
                catch (System.Exception ex) {
                    Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly|Microsoft.VisualBasic.MsgBoxStyle.Critical, "Error in Table Creation");
                    return;
                }
                
                try {
                    ListViewItem item;
                    item = new ListViewItem();
                    item.Text = this.txtTableName.Text;
                    item.ImageIndex = 1;
                    clsStrt.MainForm.lstTables.Items.Add(item);
                    clsStrt.MainForm.lstTables.View = System.Windows.Forms.View.LargeIcon;
                    clsStrt.MainForm.lstTables.Visible = true;
                }
                catch (System.Exception) {
                }

                
                try {
                    for (i = 0; (i <= (this.lstProperties.Items.Count - 1)); i++) {
                        if ((this.lstProperties.Items[i].SubItems[3].Text != "NO")) {
                            dName = this.QuoteIdentifier(this.lstProperties.Items[i].Text);
                            string direction = ((Microsoft.VisualBasic.Strings.UCase(this.lstProperties.Items[i].SubItems[3].Text) == "DESC") ? "DESC" : "ASC");
                            SQLString = (("CREATE INDEX PrimaryKey" 
                                        + (Convert.ToString(i) + (" ON " 
                                        + (this.QuoteIdentifier(this.txtTableName.Text) + (" (" 
                                        + (dName + (" " 
                                        + (direction + ")")))))))));
                            this.m_Parent.cnDataFile.Execute(SQLString);
                        }
                    }
                }
                catch (System.Exception ex) {
                    Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Index creation error");
                }

                this.nuevaTabla = false;
                MessageBox.Show(("Table \'" + (this.txtTableName.Text + "\' created with success.")), "Table Creation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                DialogResult Result;
                Result = MessageBox.Show("Do you want to create Auto-Form for this Table?", "Form Creation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                switch (Result) {
                    case DialogResult.Yes:
                        this.CreateForm();
                        break;
                    case DialogResult.No:
                        break;
                }

                this.txtTableName.Text = "";
                this.txtTableName.Enabled = false;
                this.txtFieldName.Text = "";
                this.txtFieldName.Enabled = false;
                this.cboDataType.SelectedIndex = -1;
                this.cboDataType.Enabled = false;
                this.txtFieldLength.Text = "";
                this.txtFieldLength.Enabled = false;
                this.chkIndexed.Enabled = false;
                this.cboIndexed.SelectedIndex = -1;
                this.cboIndexed.Enabled = false;
                this.lstProperties.Items.Clear();
            }
        }
        
        private void CreateForm() {
            string FormName;
            ListViewItem lvForm;

            while (true) {
                FormName = Microsoft.VisualBasic.Interaction.InputBox("Please enter the Form Name", "Form Name", (this.txtTableName.Text + " Form"), -1, -1);
                int Length;
                Length = Microsoft.VisualBasic.Strings.Len(FormName);
                if ((Length == 0)) {
                    return;
                }

                if (!this.FormExist(FormName)) {
                    break;
                }
                else {
                    MessageBox.Show("Sorry, the Form Name already exist. Please choose another name to continue", "Form Name", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }

            this.rsQfrms = new Recordset();
            this.rsQfrmsCtl = new Recordset();
            string SQL;
            int NewID;
            SQL = "SELECT * FROM FFQuickForms" + " ORDER BY ID DESC";
            this.rsQfrms.Open(SQL, this.m_Parent.Connection, InTheHand.AdoceNet.LockType.Optimistic);
            if ((this.rsQfrms.Count != 0)) {
                NewID = System.Convert.ToInt32(this.rsQfrms.Fields["Id"].Value);
            }
            else {
                NewID = 0;
            }

            NewID = (NewID + 1);
            this.rsQfrms.Close();
            SQL = ("SELECT * FROM FFQuickForms" + " ORDER BY ID ASC");
            this.rsQfrms.Open(SQL, this.m_Parent.Connection, InTheHand.AdoceNet.LockType.Optimistic);
            this.rsQfrms.AddNew();
            this.rsQfrms.Fields["Id"].Value = NewID;
            this.rsQfrms.Fields["FormName"].Value = FormName;
            this.rsQfrms.Fields["DBName"].Value = modGlobals.gcDBName;
            this.rsQfrms.Fields["TableName"].Value = this.txtTableName.Text;
            this.rsQfrms.Fields["chkTitle"].Value = true;
            this.rsQfrms.Fields["Title"].Value = this.txtTableName.Text;
            this.rsQfrms.Fields["DVX"].Value = 0;
            this.rsQfrms.Fields["DVY"].Value = 10;
            this.rsQfrms.Fields["DVWidth"].Value = 240;
            this.rsQfrms.Fields["DVHeight"].Value = 192;
            this.rsQfrms.Fields["DVLblWidth"].Value = 50;
            this.rsQfrms.Fields["DVSepWidth"].Value = 8;
            this.rsQfrms.Fields["frmBackColor"].Value = System.Drawing.Color.White.ToArgb();
            this.rsQfrms.Fields["frmForeColor"].Value = System.Drawing.Color.Black.ToArgb();
            this.rsQfrms.Fields["Description"].Value = "Enter Description Here";
            this.rsQfrms.Update();
            this.rsQfrms.Close();
            this.rsQfrms.Dispose();
            SQL = "SELECT * FROM FFQFSet ORDER BY ID DESC";
            this.rsQfrmsCtl.Open(SQL, this.m_Parent.Connection, InTheHand.AdoceNet.LockType.Optimistic);
            int intField;
            for (intField = 0; (intField <= (this.lstProperties.Items.Count - 1)); intField = (intField + 1)) {
                this.rsQfrmsCtl.AddNew();
                this.rsQfrmsCtl.Fields["Id"].Value = NewID;
                this.rsQfrmsCtl.Fields["FormName"].Value = FormName;
                this.rsQfrmsCtl.Fields["FldNum"].Value = intField;
                string FieldName;
                FieldName = this.lstProperties.Items[intField].Text;
                this.rsQfrmsCtl.Fields["FieldName"].Value = FieldName;
                this.rsQfrmsCtl.Fields["CtlType"].Value = 0;
                this.rsQfrmsCtl.Fields["Label"].Value = (FieldName + ":");
                this.rsQfrmsCtl.Fields["LblBackColor"].Value = System.Drawing.Color.White.ToArgb();
                this.rsQfrmsCtl.Fields["LblForeColor"].Value = System.Drawing.Color.Black.ToArgb();
                this.rsQfrmsCtl.Fields["CtlMaxLenght"].Value = 0;
                this.rsQfrmsCtl.Fields["CtlHeight"].Value = 16;
                this.rsQfrmsCtl.Fields["CtlMultiLine"].Value = false;
                this.rsQfrmsCtl.Fields["CtlText"].Value = "";
                this.rsQfrmsCtl.Fields["CtlStringData"].Value = "Option1,Option2,Option3";
                this.rsQfrmsCtl.Fields["CtlSQL"].Value = "";
                this.rsQfrmsCtl.Fields["TextBackColor"].Value = System.Drawing.Color.White.ToArgb();
                this.rsQfrmsCtl.Fields["TextForeColor"].Value = System.Drawing.Color.Black.ToArgb();
                this.rsQfrmsCtl.Update();
            }

            this.rsQfrmsCtl.Close();
            this.rsQfrmsCtl.Dispose();
            lvForm = new ListViewItem();
            lvForm.Text = FormName;
            lvForm.ImageIndex = 2;
            clsStrt.MainForm.LstForms.Items.Add(lvForm);
            clsStrt.MainForm.LstForms.View = System.Windows.Forms.View.LargeIcon;
            clsStrt.MainForm.LstForms.Visible = true;
            MessageBox.Show(("Form \'" + (FormName + "\' created with success.")), "Form Creation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
        
        private void NewTable() {
            Microsoft.VisualBasic.MsgBoxResult msgResult;
            if ((this.nuevaTabla == true)) {
                msgResult = Microsoft.VisualBasic.Interaction.MsgBox("You currently work is not saved. You want to discard it?", Microsoft.VisualBasic.MsgBoxStyle.YesNo|Microsoft.VisualBasic.MsgBoxStyle.Critical, "New Table");
                if ((msgResult == Microsoft.VisualBasic.MsgBoxResult.No)) {
                    return;
                }
            }

            this.txtTableName.Text = "";
            this.txtTableName.Enabled = true;
            this.txtFieldName.Text = "";
            this.txtFieldName.Enabled = true;
            this.cboDataType.SelectedIndex = -1;
            this.cboDataType.Enabled = true;
            this.txtFieldLength.Text = "";
            this.txtFieldLength.Enabled = true;
            this.txtFieldLength.Enabled = false;
            this.chkIndexed.Checked = false;
            this.chkIndexed.Enabled = true;
            this.cboIndexed.SelectedIndex = -1;
            this.cboIndexed.Enabled = false;
            this.txtTableName.Text = "";
            this.lstProperties.Items.Clear();
            this.txtTableName.Focus();
            this.nuevaTabla = true;
        }
        
        private void txtTableName_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
        }
        
        private void ToolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e) {
            switch (this.ToolBar.Buttons.IndexOf(e.Button)) {
                case 0:
                    this.NewTable();
                    break;
                case 1:
                    if ((this.lstProperties.Items.Count == 0)) {
                        Microsoft.VisualBasic.Interaction.MsgBox("You need to enter at least 1 field definition to proceed!", Microsoft.VisualBasic.MsgBoxStyle.OkOnly|Microsoft.VisualBasic.MsgBoxStyle.Critical, "Save Table");
                        break;
                    }

                    this.CreateTable();
                    break;
                case 3:
                    this.AddField();
                    break;
                case 4:
                    this.RemoveField();
                    break;
                case 5:
                    this.Move(MoveDirection.Up);
                    break;
                case 6:
                    this.Move(MoveDirection.Down);
                    break;
            }
        }

        private void RemoveField() {
            if ((this.lstProperties.SelectedIndices.Count != 0)) {
                Microsoft.VisualBasic.MsgBoxResult msgResult;
                msgResult = Microsoft.VisualBasic.Interaction.MsgBox("This action delete the field.", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Delete selection");
                if ((msgResult == Microsoft.VisualBasic.MsgBoxResult.No)) {
                    return;
                }

                this.lstProperties.Items.RemoveAt(this.lstProperties.SelectedIndices[0]);
            }
            else {
                Microsoft.VisualBasic.Interaction.MsgBox("No item has been selected.", Microsoft.VisualBasic.MsgBoxStyle.Information|Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "No selection");
            }
        }

        private void lstProperties_SelectedIndexChanged(object sender, System.EventArgs e) {
        }
        
        private void MenuItem7_Click(object sender, System.EventArgs e) {
            this.NewTable();
        }

        private void MenuItem10_Click(object sender, System.EventArgs e) {
            this.AddField();
        }
        
        private void MenuItem11_Click(object sender, System.EventArgs e) {
            this.RemoveField();
        }
        
        private void MenuItem4_Click(object sender, System.EventArgs e) {
            this.Close();
        }
        
        private void frmCreateTable_Closed(object sender, System.EventArgs e) {
            this.Close();
        }
        
        private void MenuItem9_Click(object sender, System.EventArgs e) {
            if ((this.lstProperties.Items.Count == 0)) {
                Microsoft.VisualBasic.Interaction.MsgBox("You need to enter at least 1 field definition to proceed!", Microsoft.VisualBasic.MsgBoxStyle.OkOnly|Microsoft.VisualBasic.MsgBoxStyle.Critical, "Save Table");
                return;
            }
            
            this.CreateTable();
        }
        
        private void txtTableName_TextChanged(object sender, System.EventArgs e) {
        }
        
        private void txtFieldName_TextChanged(object sender, System.EventArgs e) {
        }
    }
}
