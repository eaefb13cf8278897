using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace DataBuster
{
	public partial class frmAlterTable : System.Windows.Forms.Form
	{
		public frmAlterTable(Form Parent)
		{
			Closing += frmAlterTable_Closing;
			Closed += frmAlterTable_Closed;
			Load += frmAlterTable_Load;
			nuevaTabla = false;
			tablaAlterada = false;
			InitializeComponent();
			m_Parent = (frmMain)Parent;
			rsTable = new InTheHand.AdoceNet.Recordset();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		internal System.Windows.Forms.MenuItem _MenuItem1;
		
		internal System.Windows.Forms.MenuItem MenuItem1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MenuItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem1 != null)
				{
				}
				_MenuItem1 = value;
				if (_MenuItem1 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Panel _frmAddField;
		
		internal System.Windows.Forms.Panel frmAddField
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _frmAddField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_frmAddField != null)
				{
				}
				_frmAddField = value;
				if (_frmAddField != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Button _btnCloseRenField;
		
		internal System.Windows.Forms.Button btnCloseRenField
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnCloseRenField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCloseRenField != null)
				{
					_btnCloseRenField.Click -= btnCloseRenField_Click;
				}
				_btnCloseRenField = value;
				if (_btnCloseRenField != null)
				{
					_btnCloseRenField.Click += btnCloseRenField_Click;
				}
			}
		}
		
		internal System.Windows.Forms.Button _btnAddField;
		
		internal System.Windows.Forms.Button btnAddField
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnAddField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnAddField != null)
				{
					_btnAddField.Click -= btnAddField_Click;
				}
				_btnAddField = value;
				if (_btnAddField != null)
				{
					_btnAddField.Click += btnAddField_Click;
				}
			}
		}
		
		internal System.Windows.Forms.Panel _frmMoveField;
		
		internal System.Windows.Forms.Panel frmMoveField
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _frmMoveField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_frmMoveField != null)
				{
				}
				_frmMoveField = value;
				if (_frmMoveField != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Button _Button1;
		
		internal System.Windows.Forms.Button Button1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button1 != null)
				{
				}
				_Button1 = value;
				if (_Button1 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Button _btnCloseAddField;
		
		internal System.Windows.Forms.Button btnCloseAddField
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnCloseAddField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCloseAddField != null)
				{
					_btnCloseAddField.Click -= btnCloseAddField_Click;
				}
				_btnCloseAddField = value;
				if (_btnCloseAddField != null)
				{
					_btnCloseAddField.Click += btnCloseAddField_Click;
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label11;
		
		internal System.Windows.Forms.Label Label11
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label11 != null)
				{
				}
				_Label11 = value;
				if (_Label11 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Panel _Panel3;
		
		internal System.Windows.Forms.Panel Panel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Panel3 != null)
				{
				}
				_Panel3 = value;
				if (_Panel3 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label10;
		
		internal System.Windows.Forms.Label Label10
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label10 != null)
				{
				}
				_Label10 = value;
				if (_Label10 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label12;
		
		internal System.Windows.Forms.Label Label12
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label12 != null)
				{
				}
				_Label12 = value;
				if (_Label12 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Button _Button2;
		
		internal System.Windows.Forms.Button Button2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button2 != null)
				{
				}
				_Button2 = value;
				if (_Button2 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label13;
		
		internal System.Windows.Forms.Label Label13
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label13 != null)
				{
				}
				_Label13 = value;
				if (_Label13 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.TextBox _txtOldTableName;
		
		internal System.Windows.Forms.TextBox txtOldTableName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtOldTableName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtOldTableName != null)
				{
				}
				_txtOldTableName = value;
				if (_txtOldTableName != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.ComboBox _cboMoveField;
		
		internal System.Windows.Forms.ComboBox cboMoveField
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboMoveField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboMoveField != null)
				{
				}
				_cboMoveField = value;
				if (_cboMoveField != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.ComboBox _cboBeforeField;
		
		internal System.Windows.Forms.ComboBox cboBeforeField
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboBeforeField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboBeforeField != null)
				{
				}
				_cboBeforeField = value;
				if (_cboBeforeField != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.MenuItem _MenuItem7;
		
		internal System.Windows.Forms.MenuItem MenuItem7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MenuItem7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem7 != null)
				{
				}
				_MenuItem7 = value;
				if (_MenuItem7 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.MenuItem _MenuItem9;
		
		internal System.Windows.Forms.MenuItem MenuItem9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MenuItem9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem9 != null)
				{
					_MenuItem9.Click -= MenuItem9_Click;
				}
				_MenuItem9 = value;
				if (_MenuItem9 != null)
				{
					_MenuItem9.Click += MenuItem9_Click;
				}
			}
		}
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.Resources.ResourceManager(typeof(frmAlterTable));
			this.txtTableName = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.lstProperties = new System.Windows.Forms.ListView();
			this.clmFieldName = new System.Windows.Forms.ColumnHeader();
			this.clmType = new System.Windows.Forms.ColumnHeader();
			this.clmSize = new System.Windows.Forms.ColumnHeader();
			this.frmRenameTable = new System.Windows.Forms.Panel();
			this.btnCloseRenameTable = new System.Windows.Forms.Button();
			this.Label15 = new System.Windows.Forms.Label();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.txtOldTableName = new System.Windows.Forms.TextBox();
			this.Label10 = new System.Windows.Forms.Label();
			this.btnRenameTable = new System.Windows.Forms.Button();
			this.txtNewTableName = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.MainMenu = new System.Windows.Forms.MainMenu();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.MenuItem6 = new System.Windows.Forms.MenuItem();
			this.MenuItem8 = new System.Windows.Forms.MenuItem();
			this.MenuItem7 = new System.Windows.Forms.MenuItem();
			this.MenuItem9 = new System.Windows.Forms.MenuItem();
			this.imgList = new System.Windows.Forms.ImageList();
			this.ToolBar = new System.Windows.Forms.ToolBar();
			this.Sep1 = new System.Windows.Forms.ToolBarButton();
			this.NewFld = new System.Windows.Forms.ToolBarButton();
			this.RemFld = new System.Windows.Forms.ToolBarButton();
			this.Sep2 = new System.Windows.Forms.ToolBarButton();
			this.frmAddField = new System.Windows.Forms.Panel();
			this.btnCloseAddField = new System.Windows.Forms.Button();
			this.Label6 = new System.Windows.Forms.Label();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.txtFieldLength = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.cboDataType = new System.Windows.Forms.ComboBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtFieldName = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.btnAddField = new System.Windows.Forms.Button();
			this.frmRenameField = new System.Windows.Forms.Panel();
			this.btnCloseRenField = new System.Windows.Forms.Button();
			this.Label7 = new System.Windows.Forms.Label();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.txtOldFieldName = new System.Windows.Forms.TextBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.Button4 = new System.Windows.Forms.Button();
			this.txtNewFieldName = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.frmMoveField = new System.Windows.Forms.Panel();
			this.Button1 = new System.Windows.Forms.Button();
			this.Label11 = new System.Windows.Forms.Label();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.cboBeforeField = new System.Windows.Forms.ComboBox();
			this.cboMoveField = new System.Windows.Forms.ComboBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.Button2 = new System.Windows.Forms.Button();
			this.Label13 = new System.Windows.Forms.Label();
			//
			//txtTableName
			//
			this.txtTableName.Enabled = false;
			this.txtTableName.Location = new System.Drawing.Point(80, 8);
			this.txtTableName.Size = new System.Drawing.Size(152, 20);
			this.txtTableName.Text = "";
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(0, 10);
			this.Label1.Size = new System.Drawing.Size(80, 16);
			this.Label1.Text = "Table Name:";
			//
			//lstProperties
			//
			this.lstProperties.Columns.Add(this.clmFieldName);
			this.lstProperties.Columns.Add(this.clmType);
			this.lstProperties.Columns.Add(this.clmSize);
			this.lstProperties.FullRowSelect = true;
			this.lstProperties.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstProperties.Location = new System.Drawing.Point(0, 40);
			this.lstProperties.Size = new System.Drawing.Size(240, 224);
			this.lstProperties.View = System.Windows.Forms.View.Details;
			//
			//clmFieldName
			//
			this.clmFieldName.Text = "Field Name";
			this.clmFieldName.Width = 100;
			//
			//clmType
			//
			this.clmType.Text = "DataType";
			this.clmType.Width = 100;
			//
			//clmSize
			//
			this.clmSize.Text = "Size";
			this.clmSize.Width = 40;
			//
			//frmRenameTable
			//
			this.frmRenameTable.BackColor = System.Drawing.Color.DarkBlue;
			this.frmRenameTable.Controls.Add(this.btnCloseRenameTable);
			this.frmRenameTable.Controls.Add(this.Label15);
			this.frmRenameTable.Controls.Add(this.Panel5);
			this.frmRenameTable.Location = new System.Drawing.Point(256, 8);
			this.frmRenameTable.Size = new System.Drawing.Size(232, 120);
			this.frmRenameTable.Visible = false;
			//
			//btnCloseRenameTable
			//
			this.btnCloseRenameTable.Location = new System.Drawing.Point(210, 2);
			this.btnCloseRenameTable.Size = new System.Drawing.Size(18, 18);
			this.btnCloseRenameTable.Text = "X";
			//
			//Label15
			//
			this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.Label15.ForeColor = System.Drawing.Color.White;
			this.Label15.Location = new System.Drawing.Point(2, 3);
			this.Label15.Size = new System.Drawing.Size(118, 16);
			this.Label15.Text = "Rename Table";
			//
			//Panel5
			//
			this.Panel5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Panel5.Controls.Add(this.txtOldTableName);
			this.Panel5.Controls.Add(this.Label10);
			this.Panel5.Controls.Add(this.btnRenameTable);
			this.Panel5.Controls.Add(this.txtNewTableName);
			this.Panel5.Controls.Add(this.Label5);
			this.Panel5.Location = new System.Drawing.Point(2, 22);
			this.Panel5.Size = new System.Drawing.Size(228, 96);
			//
			//txtOldTableName
			//
			this.txtOldTableName.Enabled = false;
			this.txtOldTableName.Location = new System.Drawing.Point(82, 8);
			this.txtOldTableName.Size = new System.Drawing.Size(144, 20);
			this.txtOldTableName.Text = "";
			//
			//Label10
			//
			this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular);
			this.Label10.Location = new System.Drawing.Point(2, 8);
			this.Label10.Size = new System.Drawing.Size(70, 20);
			this.Label10.Text = "Old Name :";
			//
			//btnRenameTable
			//
			this.btnRenameTable.Location = new System.Drawing.Point(152, 72);
			this.btnRenameTable.Text = "Rename";
			//
			//txtNewTableName
			//
			this.txtNewTableName.Location = new System.Drawing.Point(80, 40);
			this.txtNewTableName.Size = new System.Drawing.Size(144, 20);
			this.txtNewTableName.Text = "";
			//
			//Label5
			//
			this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular);
			this.Label5.Location = new System.Drawing.Point(0, 40);
			this.Label5.Size = new System.Drawing.Size(70, 20);
			this.Label5.Text = "New Name :";
			//
			//MainMenu
			//
			this.MainMenu.MenuItems.Add(this.MenuItem1);
			//
			//MenuItem1
			//
			this.MenuItem1.MenuItems.Add(this.MenuItem2);
			this.MenuItem1.MenuItems.Add(this.MenuItem4);
			this.MenuItem1.MenuItems.Add(this.MenuItem7);
			this.MenuItem1.MenuItems.Add(this.MenuItem9);
			this.MenuItem1.Text = "Menu";
			//
			//MenuItem2
			//
			this.MenuItem2.MenuItems.Add(this.MenuItem3);
			this.MenuItem2.Text = "Table";
			//
			//MenuItem3
			//
			this.MenuItem3.Text = "Rename";
			//
			//MenuItem4
			//
			this.MenuItem4.MenuItems.Add(this.MenuItem5);
			this.MenuItem4.MenuItems.Add(this.MenuItem6);
			this.MenuItem4.MenuItems.Add(this.MenuItem8);
			this.MenuItem4.Text = "Field";
			//
			//MenuItem5
			//
			this.MenuItem5.Text = "Add";
			//
			//MenuItem6
			//
			this.MenuItem6.Text = "Drop";
			//
			//MenuItem8
			//
			this.MenuItem8.Text = "Rename";
			//
			//MenuItem7
			//
			this.MenuItem7.Text = "-";
			//
			//MenuItem9
			//
			this.MenuItem9.Text = "Exit";
			//
			//imgList
			//
			this.imgList.Images.Add((System.Drawing.Image)resources.GetObject("resource"));
			this.imgList.Images.Add((System.Drawing.Image)resources.GetObject("resource1"));
			this.imgList.Images.Add((System.Drawing.Image)resources.GetObject("resource2"));
			this.imgList.Images.Add((System.Drawing.Image)resources.GetObject("resource3"));
			this.imgList.Images.Add((System.Drawing.Image)resources.GetObject("resource4"));
			this.imgList.Images.Add((System.Drawing.Image)resources.GetObject("resource5"));
			this.imgList.ImageSize = new System.Drawing.Size(16, 16);
			//
			//ToolBar
			//
			this.ToolBar.Buttons.Add(this.Sep1);
			this.ToolBar.Buttons.Add(this.NewFld);
			this.ToolBar.Buttons.Add(this.RemFld);
			this.ToolBar.Buttons.Add(this.Sep2);
			this.ToolBar.ImageList = this.imgList;
			//
			//Sep1
			//
			this.Sep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			//NewFld
			//
			this.NewFld.ImageIndex = 2;
			//
			//RemFld
			//
			this.RemFld.ImageIndex = 3;
			//
			//Sep2
			//
			this.Sep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			//frmAddField
			//
			this.frmAddField.BackColor = System.Drawing.Color.DarkBlue;
			this.frmAddField.Controls.Add(this.btnCloseAddField);
			this.frmAddField.Controls.Add(this.Label6);
			this.frmAddField.Controls.Add(this.Panel2);
			this.frmAddField.Location = new System.Drawing.Point(256, 136);
			this.frmAddField.Size = new System.Drawing.Size(232, 106);
			this.frmAddField.Visible = false;
			//
			//btnCloseAddField
			//
			this.btnCloseAddField.Location = new System.Drawing.Point(212, 2);
			this.btnCloseAddField.Size = new System.Drawing.Size(18, 18);
			this.btnCloseAddField.Text = "X";
			//
			//Label6
			//
			this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.Label6.ForeColor = System.Drawing.Color.White;
			this.Label6.Location = new System.Drawing.Point(2, 3);
			this.Label6.Size = new System.Drawing.Size(118, 16);
			this.Label6.Text = "Add Field";
			//
			//Panel2
			//
			this.Panel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Panel2.Controls.Add(this.txtFieldLength);
			this.Panel2.Controls.Add(this.Label4);
			this.Panel2.Controls.Add(this.cboDataType);
			this.Panel2.Controls.Add(this.Label3);
			this.Panel2.Controls.Add(this.txtFieldName);
			this.Panel2.Controls.Add(this.Label2);
			this.Panel2.Controls.Add(this.btnAddField);
			this.Panel2.Location = new System.Drawing.Point(2, 22);
			this.Panel2.Size = new System.Drawing.Size(228, 82);
			//
			//txtFieldLength
			//
			this.txtFieldLength.Enabled = false;
			this.txtFieldLength.Location = new System.Drawing.Point(174, 24);
			this.txtFieldLength.Size = new System.Drawing.Size(50, 20);
			this.txtFieldLength.Text = "";
			//
			//Label4
			//
			this.Label4.Location = new System.Drawing.Point(174, 8);
			this.Label4.Size = new System.Drawing.Size(56, 16);
			this.Label4.Text = "Length:";
			//
			//cboDataType
			//
			this.cboDataType.Enabled = false;
			this.cboDataType.Items.Add("Text");
			this.cboDataType.Items.Add("Memo");
			this.cboDataType.Items.Add("Integer");
			this.cboDataType.Items.Add("Double");
			this.cboDataType.Items.Add("Date/Time");
			this.cboDataType.Items.Add("Yes/No");
			this.cboDataType.Items.Add("OLE Object");
			this.cboDataType.Location = new System.Drawing.Point(92, 24);
			this.cboDataType.Size = new System.Drawing.Size(80, 21);
			//
			//Label3
			//
			this.Label3.Location = new System.Drawing.Point(92, 8);
			this.Label3.Size = new System.Drawing.Size(76, 16);
			this.Label3.Text = "Data Type:";
			//
			//txtFieldName
			//
			this.txtFieldName.Enabled = false;
			this.txtFieldName.Location = new System.Drawing.Point(5, 24);
			this.txtFieldName.Size = new System.Drawing.Size(84, 20);
			this.txtFieldName.Text = "";
			//
			//Label2
			//
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label2.Location = new System.Drawing.Point(5, 8);
			this.Label2.Size = new System.Drawing.Size(80, 16);
			this.Label2.Text = "Field Name:";
			//
			//btnAddField
			//
			this.btnAddField.Location = new System.Drawing.Point(152, 56);
			this.btnAddField.Text = "Add";
			//
			//frmRenameField
			//
			this.frmRenameField.BackColor = System.Drawing.Color.DarkBlue;
			this.frmRenameField.Controls.Add(this.btnCloseRenField);
			this.frmRenameField.Controls.Add(this.Label7);
			this.frmRenameField.Controls.Add(this.Panel4);
			this.frmRenameField.Location = new System.Drawing.Point(504, 8);
			this.frmRenameField.Size = new System.Drawing.Size(232, 120);
			this.frmRenameField.Visible = false;
			//
			//btnCloseRenField
			//
			this.btnCloseRenField.Location = new System.Drawing.Point(210, 2);
			this.btnCloseRenField.Size = new System.Drawing.Size(18, 18);
			this.btnCloseRenField.Text = "X";
			//
			//Label7
			//
			this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.Label7.ForeColor = System.Drawing.Color.White;
			this.Label7.Location = new System.Drawing.Point(2, 3);
			this.Label7.Size = new System.Drawing.Size(118, 16);
			this.Label7.Text = "Rename Field";
			//
			//Panel4
			//
			this.Panel4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Panel4.Controls.Add(this.txtOldFieldName);
			this.Panel4.Controls.Add(this.Label9);
			this.Panel4.Controls.Add(this.Button4);
			this.Panel4.Controls.Add(this.txtNewFieldName);
			this.Panel4.Controls.Add(this.Label8);
			this.Panel4.Location = new System.Drawing.Point(2, 22);
			this.Panel4.Size = new System.Drawing.Size(228, 96);
			//
			//txtOldFieldName
			//
			this.txtOldFieldName.Enabled = false;
			this.txtOldFieldName.Location = new System.Drawing.Point(80, 8);
			this.txtOldFieldName.Size = new System.Drawing.Size(144, 20);
			this.txtOldFieldName.Text = "";
			//
			//Label9
			//
			this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular);
			this.Label9.Location = new System.Drawing.Point(0, 8);
			this.Label9.Size = new System.Drawing.Size(70, 20);
			this.Label9.Text = "Old Name :";
			//
			//Button4
			//
			this.Button4.Location = new System.Drawing.Point(152, 72);
			this.Button4.Text = "Rename";
			//
			//txtNewFieldName
			//
			this.txtNewFieldName.Location = new System.Drawing.Point(80, 40);
			this.txtNewFieldName.Size = new System.Drawing.Size(144, 20);
			this.txtNewFieldName.Text = "";
			//
			//Label8
			//
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular);
			this.Label8.Location = new System.Drawing.Point(0, 40);
			this.Label8.Size = new System.Drawing.Size(70, 20);
			this.Label8.Text = "New Name :";
			//
			//frmMoveField
			//
			this.frmMoveField.BackColor = System.Drawing.Color.DarkBlue;
			this.frmMoveField.Controls.Add(this.Button1);
			this.frmMoveField.Controls.Add(this.Label11);
			this.frmMoveField.Controls.Add(this.Panel3);
			this.frmMoveField.Location = new System.Drawing.Point(504, 136);
			this.frmMoveField.Size = new System.Drawing.Size(232, 120);
			this.frmMoveField.Visible = false;
			//
			//Button1
			//
			this.Button1.Location = new System.Drawing.Point(210, 2);
			this.Button1.Size = new System.Drawing.Size(18, 18);
			this.Button1.Text = "X";
			//
			//Label11
			//
			this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.Label11.ForeColor = System.Drawing.Color.White;
			this.Label11.Location = new System.Drawing.Point(2, 3);
			this.Label11.Size = new System.Drawing.Size(118, 16);
			this.Label11.Text = "Move  Field";
			//
			//Panel3
			//
			this.Panel3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Panel3.Controls.Add(this.cboBeforeField);
			this.Panel3.Controls.Add(this.cboMoveField);
			this.Panel3.Controls.Add(this.Label12);
			this.Panel3.Controls.Add(this.Button2);
			this.Panel3.Controls.Add(this.Label13);
			this.Panel3.Location = new System.Drawing.Point(2, 22);
			this.Panel3.Size = new System.Drawing.Size(228, 96);
			//
			//cboBeforeField
			//
			this.cboBeforeField.Location = new System.Drawing.Point(80, 40);
			this.cboBeforeField.Size = new System.Drawing.Size(144, 21);
			//
			//cboMoveField
			//
			this.cboMoveField.Location = new System.Drawing.Point(80, 8);
			this.cboMoveField.Size = new System.Drawing.Size(144, 21);
			//
			//Label12
			//
			this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular);
			this.Label12.Location = new System.Drawing.Point(0, 8);
			this.Label12.Size = new System.Drawing.Size(70, 20);
			this.Label12.Text = "Move Field :";
			//
			//Button2
			//
			this.Button2.Location = new System.Drawing.Point(152, 72);
			this.Button2.Text = "Move";
			//
			//Label13
			//
			this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular);
			this.Label13.Location = new System.Drawing.Point(0, 40);
			this.Label13.Size = new System.Drawing.Size(72, 20);
			this.Label13.Text = "Before Field :";
			//
			//frmAlterTable
			//
			this.ClientSize = new System.Drawing.Size(762, 270);
			this.Controls.Add(this.frmMoveField);
			this.Controls.Add(this.frmRenameField);
			this.Controls.Add(this.frmAddField);
			this.Controls.Add(this.frmRenameTable);
			this.Controls.Add(this.txtTableName);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.lstProperties);
			this.Controls.Add(this.ToolBar);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			this.Menu = this.MainMenu;
			this.MinimizeBox = false;
			this.Text = "Alter Table";

		}
		
		internal System.Windows.Forms.TextBox _txtTableName;
		
		internal System.Windows.Forms.TextBox txtTableName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtTableName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtTableName != null)
				{
				}
				_txtTableName = value;
				if (_txtTableName != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label1;
		
		internal System.Windows.Forms.Label Label1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label1 != null)
				{
				}
				_Label1 = value;
				if (_Label1 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.ListView _lstProperties;
		
		internal System.Windows.Forms.ListView lstProperties
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lstProperties;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lstProperties != null)
				{
					_lstProperties.SelectedIndexChanged -= lstProperties_SelectedIndexChanged;
				}
				_lstProperties = value;
				if (_lstProperties != null)
				{
					_lstProperties.SelectedIndexChanged += lstProperties_SelectedIndexChanged;
				}
			}
		}
		
		internal System.Windows.Forms.ColumnHeader _clmFieldName;
		
		internal System.Windows.Forms.ColumnHeader clmFieldName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _clmFieldName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_clmFieldName != null)
				{
				}
				_clmFieldName = value;
				if (_clmFieldName != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.ColumnHeader _clmType;
		
		internal System.Windows.Forms.ColumnHeader clmType
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _clmType;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_clmType != null)
				{
				}
				_clmType = value;
				if (_clmType != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.ColumnHeader _clmSize;
		
		internal System.Windows.Forms.ColumnHeader clmSize
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _clmSize;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_clmSize != null)
				{
				}
				_clmSize = value;
				if (_clmSize != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Panel _frmRenameTable;
		
		internal System.Windows.Forms.Panel frmRenameTable
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _frmRenameTable;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_frmRenameTable != null)
				{
				}
				_frmRenameTable = value;
				if (_frmRenameTable != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label15;
		
		internal System.Windows.Forms.Label Label15
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label15 != null)
				{
				}
				_Label15 = value;
				if (_Label15 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Panel _Panel5;
		
		internal System.Windows.Forms.Panel Panel5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Panel5 != null)
				{
				}
				_Panel5 = value;
				if (_Panel5 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.MainMenu _MainMenu;
		
		internal System.Windows.Forms.MainMenu MainMenu
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MainMenu;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MainMenu != null)
				{
				}
				_MainMenu = value;
				if (_MainMenu != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label5;
		
		internal System.Windows.Forms.Label Label5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label5 != null)
				{
				}
				_Label5 = value;
				if (_Label5 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.TextBox _txtNewTableName;
		
		internal System.Windows.Forms.TextBox txtNewTableName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtNewTableName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtNewTableName != null)
				{
				}
				_txtNewTableName = value;
				if (_txtNewTableName != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.TextBox _txtNewFieldName;
		
		internal System.Windows.Forms.TextBox txtNewFieldName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtNewFieldName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtNewFieldName != null)
				{
				}
				_txtNewFieldName = value;
				if (_txtNewFieldName != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.MenuItem _MenuItem2;
		
		internal System.Windows.Forms.MenuItem MenuItem2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MenuItem2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem2 != null)
				{
				}
				_MenuItem2 = value;
				if (_MenuItem2 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.MenuItem _MenuItem3;
		
		internal System.Windows.Forms.MenuItem MenuItem3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MenuItem3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem3 != null)
				{
					_MenuItem3.Click -= MenuItem3_Click;
				}
				_MenuItem3 = value;
				if (_MenuItem3 != null)
				{
					_MenuItem3.Click += MenuItem3_Click;
				}
			}
		}
		
		internal System.Windows.Forms.MenuItem _MenuItem4;
		
		internal System.Windows.Forms.MenuItem MenuItem4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MenuItem4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem4 != null)
				{
				}
				_MenuItem4 = value;
				if (_MenuItem4 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.MenuItem _MenuItem5;
		
		internal System.Windows.Forms.MenuItem MenuItem5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MenuItem5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem5 != null)
				{
					_MenuItem5.Click -= MenuItem5_Click;
				}
				_MenuItem5 = value;
				if (_MenuItem5 != null)
				{
					_MenuItem5.Click += MenuItem5_Click;
				}
			}
		}
		
		internal System.Windows.Forms.MenuItem _MenuItem6;
		
		internal System.Windows.Forms.MenuItem MenuItem6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MenuItem6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem6 != null)
				{
					_MenuItem6.Click -= MenuItem6_Click;
				}
				_MenuItem6 = value;
				if (_MenuItem6 != null)
				{
					_MenuItem6.Click += MenuItem6_Click;
				}
			}
		}
		
		internal System.Windows.Forms.MenuItem _MenuItem8;
		
		internal System.Windows.Forms.MenuItem MenuItem8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MenuItem8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem8 != null)
				{
					_MenuItem8.Click -= MenuItem8_Click;
				}
				_MenuItem8 = value;
				if (_MenuItem8 != null)
				{
					_MenuItem8.Click += MenuItem8_Click;
				}
			}
		}
		
		internal System.Windows.Forms.Button _btnRenameTable;
		
		internal System.Windows.Forms.Button btnRenameTable
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnRenameTable;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnRenameTable != null)
				{
					_btnRenameTable.Click -= btnRenameTable_Click;
				}
				_btnRenameTable = value;
				if (_btnRenameTable != null)
				{
					_btnRenameTable.Click += btnRenameTable_Click;
				}
			}
		}
		
		internal System.Windows.Forms.TextBox _txtOldFieldName;
		
		internal System.Windows.Forms.TextBox txtOldFieldName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtOldFieldName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtOldFieldName != null)
				{
				}
				_txtOldFieldName = value;
				if (_txtOldFieldName != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Button _btnCloseRenameTable;
		
		internal System.Windows.Forms.Button btnCloseRenameTable
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnCloseRenameTable;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCloseRenameTable != null)
				{
					_btnCloseRenameTable.Click -= btnCloseRenameTable_Click;
				}
				_btnCloseRenameTable = value;
				if (_btnCloseRenameTable != null)
				{
					_btnCloseRenameTable.Click += btnCloseRenameTable_Click;
				}
			}
		}
		
		internal System.Windows.Forms.ImageList _imgList;
		
		internal System.Windows.Forms.ImageList imgList
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _imgList;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_imgList != null)
				{
				}
				_imgList = value;
				if (_imgList != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.ToolBar _ToolBar;
		
		internal System.Windows.Forms.ToolBar ToolBar
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ToolBar;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ToolBar != null)
				{
					_ToolBar.ButtonClick -= ToolBar_ButtonClick;
				}
				_ToolBar = value;
				if (_ToolBar != null)
				{
					_ToolBar.ButtonClick += ToolBar_ButtonClick;
				}
			}
		}
		
		internal System.Windows.Forms.ToolBarButton _Sep1;
		
		internal System.Windows.Forms.ToolBarButton Sep1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Sep1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Sep1 != null)
				{
				}
				_Sep1 = value;
				if (_Sep1 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.ToolBarButton _NewFld;
		
		internal System.Windows.Forms.ToolBarButton NewFld
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _NewFld;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_NewFld != null)
				{
				}
				_NewFld = value;
				if (_NewFld != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.ToolBarButton _RemFld;
		
		internal System.Windows.Forms.ToolBarButton RemFld
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _RemFld;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_RemFld != null)
				{
				}
				_RemFld = value;
				if (_RemFld != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.ToolBarButton _Sep2;
		
		internal System.Windows.Forms.ToolBarButton Sep2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Sep2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Sep2 != null)
				{
				}
				_Sep2 = value;
				if (_Sep2 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label6;
		
		internal System.Windows.Forms.Label Label6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label6 != null)
				{
				}
				_Label6 = value;
				if (_Label6 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Panel _Panel2;
		
		internal System.Windows.Forms.Panel Panel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Panel2 != null)
				{
				}
				_Panel2 = value;
				if (_Panel2 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.TextBox _txtFieldName;
		
		internal System.Windows.Forms.TextBox txtFieldName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtFieldName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtFieldName != null)
				{
				}
				_txtFieldName = value;
				if (_txtFieldName != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label2;
		
		internal System.Windows.Forms.Label Label2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label2 != null)
				{
				}
				_Label2 = value;
				if (_Label2 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.ComboBox _cboDataType;
		
		internal System.Windows.Forms.ComboBox cboDataType
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboDataType;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboDataType != null)
				{
					_cboDataType.SelectedIndexChanged -= cboDataType_SelectedIndexChanged;
				}
				_cboDataType = value;
				if (_cboDataType != null)
				{
					_cboDataType.SelectedIndexChanged += cboDataType_SelectedIndexChanged;
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label3;
		
		internal System.Windows.Forms.Label Label3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label3 != null)
				{
				}
				_Label3 = value;
				if (_Label3 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.TextBox _txtFieldLength;
		
		internal System.Windows.Forms.TextBox txtFieldLength
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtFieldLength;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtFieldLength != null)
				{
				}
				_txtFieldLength = value;
				if (_txtFieldLength != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label4;
		
		internal System.Windows.Forms.Label Label4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label4 != null)
				{
				}
				_Label4 = value;
				if (_Label4 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Panel _frmRenameField;
		
		internal System.Windows.Forms.Panel frmRenameField
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _frmRenameField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_frmRenameField != null)
				{
				}
				_frmRenameField = value;
				if (_frmRenameField != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Label _Label7;
		
		internal System.Windows.Forms.Label Label7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label7 != null)
				{
				}
				_Label7 = value;
				if (_Label7 != null)
				{
				}
			}
		}
		
		internal System.Windows.Forms.Panel _Panel4;
		
		internal System.Windows.Forms.Panel Panel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Panel4 != null)
				{
				}
				_Panel4 = value;
				if (_Panel4 != null)
				{
				}
			}
		}

		internal System.Windows.Forms.Button _Button4;

		internal System.Windows.Forms.Button Button4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button4 != null)
				{
					_Button4.Click -= Button4_Click;
				}
				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += Button4_Click;
				}
			}
		}

		internal System.Windows.Forms.Label _Label8;

		internal System.Windows.Forms.Label Label8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label8 != null)
				{
				}
				_Label8 = value;
				if (_Label8 != null)
				{
				}
			}
		}

		internal System.Windows.Forms.Label _Label9;

		internal System.Windows.Forms.Label Label9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label9 != null)
				{
				}
				_Label9 = value;
				if (_Label9 != null)
				{
				}
			}
		}
		
		private string m_TableName;
		private InTheHand.AdoceNet.Recordset rsTable;
		private InTheHand.AdoceNet.Connection dataCONN;
		internal InTheHand.AdoceNet.Recordset rsQfrms;
		internal InTheHand.AdoceNet.Recordset rsQfrmsCtl;
		private frmMain m_Parent;

		#region Public
		public void ShowTable(string TableName)
		{
			m_TableName = TableName;
			var strSQL = "[" + EscapeName(m_TableName) + "]";
			rsTable.Open(strSQL, m_Parent.Connection);
			Text = m_TableName;
			txtTableName.Text = m_TableName;
			ListProperties();
			ShowDialog();
		}
		#endregion

		#region Functions

		private void ListProperties()
		{
			lstProperties.Items.Clear();
			for (int I = 0; I <= rsTable.Fields.Count - 1; I++)
			{
				System.Windows.Forms.ListViewItem ItemsXList = new System.Windows.Forms.ListViewItem();
				ItemsXList.Text = rsTable.Fields[I].Name;
				ItemsXList.SubItems.Add(rsTable.Fields[I].Type.ToString());
				ItemsXList.SubItems.Add(rsTable.Fields[I].DefinedSize.ToString());
				lstProperties.Items.Add(ItemsXList);
			}
			rsTable.Close();
		}

		private void lstProperties_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private static string EscapeName(string name)
		{
			return (name ?? "").Replace("]", "]]");
		}

		private void btnRenameTable_Click(System.Object sender, System.EventArgs e)
		{
			int i;
			string strSQL;

			if (string.Compare(txtNewTableName.Text, "", false) == 0) return;
			InTheHand.AdoceNet.Connection dataCONN = new InTheHand.AdoceNet.Connection();
			strSQL = "ALTER TABLE [" + EscapeName(m_TableName) + "] TO [" + EscapeName(this.txtNewTableName.Text) + "]";
			try
			{
				dataCONN.Open(modGlobals.gcDBName);
				dataCONN.ExecuteNonQuery(strSQL);
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error renaming table");
				return;
			}
			finally
			{
				dataCONN.Close();
				dataCONN.Dispose();
			}
			m_TableName = txtNewTableName.Text;
			txtTableName.Text = m_TableName;
			i = clsStrt.MainForm.lstTables.SelectedIndices[0];
			clsStrt.MainForm.lstTables.Items[i].Text = m_TableName;
			frmRenameTable.Visible = false;
		}

		private void btnCloseRenameTable_Click(System.Object sender, System.EventArgs e)
		{
			frmRenameTable.Visible = false;
		}
		#endregion
		#region Native code
		private void FormCenter(Panel Frm)
		{
			Frm.Top = checked((int)Math.Round(ClientRectangle.Height * 0.85 / 2 - Frm.Height / 2d));
			Frm.Left = checked((int)Math.Round((double)ClientRectangle.Width / 2 - Frm.Width / 2d));
			Frm.Visible = true;
		}

		private void MenuItem3_Click(System.Object sender, System.EventArgs e)
		{
			txtOldTableName.Text = m_TableName;
			FormCenter(frmRenameTable);
			txtNewTableName.Focus();
		}

		private void ToolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch (ToolBar.Buttons.IndexOf(e.Button))
			{
				case 0:
					break;
				case 1: // New field
					txtFieldName.Text = "";
					txtFieldName.Enabled = true;
					cboDataType.SelectedIndex = -1;
					cboDataType.Enabled = true;
					txtFieldLength.Text = "";
					txtFieldLength.Enabled = false;
					FormCenter(frmAddField);
					break;
				case 2:
					RemoveField();
					break;
				case 4:
					break;
				case 5:
					break;
				case 6:
					break;
			}
		}

		private void AddField()
		{
			if (string.Compare(txtTableName.Text, "", false) == 0)
			{
				Interaction.MsgBox("You need to enter Table name before start filling fields attributes.", MsgBoxStyle.Critical, "Form Factory");
				txtTableName.Focus();
			}
			else if (string.Compare(txtFieldName.Text, "", false) == 0)
			{
				Interaction.MsgBox("You need to enter field name before", MsgBoxStyle.Critical, "Form Factory");
				txtFieldName.Focus();
			}
			else if ((string.Compare(cboDataType.Text, "Text", false) == 0) & (string.Compare(this.txtFieldLength.Text, "", false) == 0))
			{
				Interaction.MsgBox("You need to enter field length before", MsgBoxStyle.Critical, "Form Factory");
				txtFieldLength.Focus();
			}
			else
			{
				string strSQL;
				switch (cboDataType.Text)
				{
					case "Text":
						strSQL = "ALTER TABLE [" + EscapeName(m_TableName) + "] ADD [" + EscapeName(txtFieldName.Text) + "]" + " varchar( " + ((int)Conversion.Val(txtFieldLength.Text)).ToString() + ")";
						break;
					case "Memo":
						strSQL = "ALTER TABLE [" + EscapeName(m_TableName) + "] ADD [" + EscapeName(txtFieldName.Text) + "]" + " Text";
						break;
					case "Integer":
						strSQL = "ALTER TABLE [" + EscapeName(m_TableName) + "] ADD [" + EscapeName(txtFieldName.Text) + "]" + " Int";
						break;
					case "Date/Time":
						strSQL = "ALTER TABLE [" + EscapeName(m_TableName) + "] ADD [" + EscapeName(txtFieldName.Text) + "]" + " datetime";
						break;
					case "Yes/No":
						strSQL = "ALTER TABLE [" + EscapeName(m_TableName) + "] ADD [" + EscapeName(txtFieldName.Text) + "]" + " bit";
						break;
					case "Double":
						strSQL = "ALTER TABLE [" + EscapeName(m_TableName) + "] ADD [" + EscapeName(txtFieldName.Text) + "]" + " float";
						break;
					case "OLE Object":
						strSQL = "ALTER TABLE [" + EscapeName(m_TableName) + "] ADD [" + EscapeName(txtFieldName.Text) + "]" + " long varbinary";
						break;
					default:
						strSQL = "ALTER TABLE [" + EscapeName(m_TableName) + "] ADD [" + EscapeName(txtFieldName.Text) + "]";
						break;
				}

				InTheHand.AdoceNet.Connection dataCONN = new InTheHand.AdoceNet.Connection();
				try
				{
					dataCONN.Open(modGlobals.gcDBName);
					dataCONN.ExecuteNonQuery(strSQL);
				}
				catch (Exception ex)
				{
					Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error adding field");
					return;
				}
				finally
				{
					dataCONN.Close();
					dataCONN.Dispose();
				}

				System.Windows.Forms.ListViewItem newItem = new System.Windows.Forms.ListViewItem();
				newItem.Text = this.txtFieldName.Text;
				newItem.SubItems.Add(cboDataType.Text);
				newItem.SubItems.Add(txtFieldLength.Text);
				lstProperties.Items.Add(newItem);
				txtFieldName.Text = "";
				cboDataType.SelectedIndex = -1;
				txtFieldLength.Text = "";
				txtFieldLength.Enabled = false;

				txtFieldName.Focus();
			}
		}

		private void RemoveField()
		{
			if (lstProperties.SelectedIndices.Count != 0)
			{
				if (Interaction.MsgBox("This action delete the field.", MsgBoxStyle.YesNo, "Delete selection") == MsgBoxResult.No)
				{
					return;
				}
				string strSQL;
				strSQL = "ALTER TABLE [" + EscapeName(m_TableName) + "] DROP [" + EscapeName(lstProperties.Items[lstProperties.SelectedIndices[0]].Text) + "]";

				InTheHand.AdoceNet.Connection dataCONN = new InTheHand.AdoceNet.Connection();
				try
				{
					dataCONN.Open(modGlobals.gcDBName);
					dataCONN.ExecuteNonQuery(strSQL);
					lstProperties.Items.RemoveAt(lstProperties.SelectedIndices[0]);
				}
				catch (Exception ex)
				{
					Interaction.MsgBox(strSQL, MsgBoxStyle.OkOnly);
					Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error removing field");
				}
				finally
				{
					dataCONN.Close();
					dataCONN.Dispose();
				}

			}
			else
			{
				Interaction.MsgBox("No item has been selected.", MsgBoxStyle.Information, "No selection");
			}
		}


		private void MenuItem8_Click(System.Object sender, System.EventArgs e)
		{
			txtOldFieldName.Text = "";
			txtNewFieldName.Text = "";
			if (lstProperties.SelectedIndices.Count == 1)
			{
				txtOldFieldName.Text = lstProperties.Items[lstProperties.SelectedIndices[0]].Text;
				txtNewFieldName.Text = lstProperties.Items[lstProperties.SelectedIndices[0]].Text;
				FormCenter(frmRenameField);
			}
		}

		private void MenuItem6_Click(System.Object sender, System.EventArgs e)
		{
			RemoveField();
		}

		private void MenuItem5_Click(System.Object sender, System.EventArgs e)
		{
			txtFieldName.Text = "";
			txtFieldName.Enabled = true;
			cboDataType.SelectedIndex = -1;
			cboDataType.Enabled = true;
			txtFieldLength.Text = "";
			txtFieldLength.Enabled = false;
			FormCenter(frmAddField);
		}

		private void Button4_Click(System.Object sender, System.EventArgs e)
		{
			if (lstProperties.SelectedIndices.Count == 0)
			{
				Interaction.MsgBox("No item has been selected.", MsgBoxStyle.Information, "No selection");
				return;
			}
			var i = lstProperties.SelectedIndices[0];
			if (string.Compare(txtNewFieldName.Text, "", false) == 0) return;
			InTheHand.AdoceNet.Connection dataCONN = new InTheHand.AdoceNet.Connection();
			string strSQL;
			strSQL = "ALTER TABLE [" + EscapeName(m_TableName) + "] RENAME [" + EscapeName(txtOldFieldName.Text) + "] TO [" + EscapeName(txtNewFieldName.Text) + "]";
			try
			{
				dataCONN.Open(modGlobals.gcDBName);
				dataCONN.ExecuteNonQuery(strSQL);
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Error renaming field");
				return;
			}
			finally
			{
				dataCONN.Close();
				dataCONN.Dispose();
			}
			lstProperties.Items[lstProperties.SelectedIndices[0]].Text = txtNewFieldName.Text;
			lstProperties.Items[i].Selected = false;

			frmRenameField.Visible = false;
		}

		private void cboDataType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			txtFieldLength.Text = "";
			txtFieldLength.Enabled = string.Compare(cboDataType.Text, "Text", false) == 0;
		}

		private void btnAddField_Click(System.Object sender, System.EventArgs e)
		{
			AddField();
		}

		private void btnCloseRenField_Click(System.Object sender, System.EventArgs e)
		{
			frmRenameField.Visible = false;
		}

		private void btnCloseAddField_Click(System.Object sender, System.EventArgs e)
		{
			frmAddField.Visible = false;
		}

		private void MenuItem9_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private bool nuevaTabla;
		private bool tablaAlterada;

		private void frmAlterTable_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void frmAlterTable_Closed(System.Object sender, System.EventArgs e)
		{
			clsStrt.AlterTableForm.Close();
		}

		private void frmAlterTable_Load(System.Object sender, System.EventArgs e)
		{
			MinimizeBox = false;
		}
		#endregion
	}
}
