using System; 
using InTheHand.AdoceNet;
using System.Data;
using System.Drawing; 
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel; 
using System.Windows.Forms; 
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OpenNETCF.Win32;
namespace DataBuster 
{ 
	public partial class frmMain: System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuItem _MEN_NewTable;
		internal virtual System.Windows.Forms.MainMenu MenuBar
		{
			get
			{
				return _MenuBar;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuBar != null)
				{
				}
				_MenuBar = value;
				if (_MenuBar != null)
				{
				}
			}
		}
		private System.Windows.Forms.Label _Label1;
		private System.Windows.Forms.Label _lblHeader;
		private System.Windows.Forms.OpenFileDialog _ofdOpenDatabase;
		internal virtual System.Windows.Forms.Label lblHeader
		{
			get
			{
				return _lblHeader;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lblHeader != null)
				{
				}
				_lblHeader = value;
				if (_lblHeader != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.OpenFileDialog ofdOpenDatabase
		{
			get
			{
				return _ofdOpenDatabase;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ofdOpenDatabase != null)
				{
				}
				_ofdOpenDatabase = value;
				if (_ofdOpenDatabase != null)
				{
				}
			}
		}
		private System.Windows.Forms.ImageList _ilTableIcons;
		private System.Windows.Forms.Label _Label12;
		private System.Windows.Forms.Label _Label11;
		public Connection cnDataFile;
		internal Recordset rs;
		internal virtual System.Windows.Forms.MenuItem MEN_NewTable
		{
			get
			{
				return _MEN_NewTable;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MEN_NewTable != null)
				{
					_MEN_NewTable.Click -= new EventHandler(MEN_NewTable_Click);
				}
				_MEN_NewTable = value;
				if (_MEN_NewTable != null)
				{
					_MEN_NewTable.Click += new EventHandler(MEN_NewTable_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label1
		{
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


		internal virtual System.Windows.Forms.ImageList ilTableIcons
		{
			get
			{
				return _ilTableIcons;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ilTableIcons != null)
				{
				}
				_ilTableIcons = value;
				if (_ilTableIcons != null)
				{
				}
			}
		}


		internal virtual System.Windows.Forms.Label Label12
		{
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
		internal virtual System.Windows.Forms.Label Label11
		{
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
		internal Recordset rsTables;
		private System.Windows.Forms.MainMenu _MenuBar;
		private System.Windows.Forms.OpenFileDialog _dlgOpenDB;
		private System.Windows.Forms.SaveFileDialog _DlgSaveDB;
		private System.Windows.Forms.ImageList _ToolIcon;
		private System.Windows.Forms.Label _Label15;
		private System.Windows.Forms.ImageList _LargeImgLst;
		private System.Windows.Forms.Panel _Panel5;
		private System.Windows.Forms.MenuItem _MenuItem27;
		private System.Windows.Forms.MenuItem _MenuItem29;
		private System.Windows.Forms.MenuItem _MenuItem30;
		private System.Windows.Forms.MenuItem _MenuItem32;
		private System.Windows.Forms.MenuItem _MenuItem1;
		private System.Windows.Forms.MenuItem _MenuItem34;
		private System.Windows.Forms.MenuItem _MenuItem2;
		private System.Windows.Forms.MenuItem _MenuItem36;
		private System.Windows.Forms.ToolBar _ToolBar1;
		private System.Windows.Forms.MenuItem _MenuItem3;
		private System.Windows.Forms.MenuItem _MenuItem37;
		private System.Windows.Forms.MenuItem _MenuItem4;
		private System.Windows.Forms.MenuItem _MenuItem38;
		private System.Windows.Forms.MenuItem _MenuItem5;
		private System.Windows.Forms.MenuItem _MenuItem39;
		private System.Windows.Forms.MenuItem _MenuItem6;
		private System.Windows.Forms.MenuItem _MenuItem40;
		private System.Windows.Forms.MenuItem _MenuItem41;
		private System.Windows.Forms.MenuItem _MEN_Tables;
		private System.Windows.Forms.ListView _LstForms;
		private System.Windows.Forms.MenuItem _MEN_Database;
		internal virtual System.Windows.Forms.OpenFileDialog dlgOpenDB
		{
			get
			{
				return _dlgOpenDB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_dlgOpenDB != null)
				{
				}
				_dlgOpenDB = value;
				if (_dlgOpenDB != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.SaveFileDialog DlgSaveDB
		{
			get
			{
				return _DlgSaveDB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_DlgSaveDB != null)
				{
				}
				_DlgSaveDB = value;
				if (_DlgSaveDB != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.ImageList ToolIcon
		{
			get
			{
				return _ToolIcon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ToolIcon != null)
				{
				}
				_ToolIcon = value;
				if (_ToolIcon != null)
				{
				}
			}
		}

		private System.Windows.Forms.MenuItem _MEN_DropTable;
		internal virtual System.Windows.Forms.Label Label15
		{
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
		internal virtual System.Windows.Forms.ImageList LargeImgLst
		{
			get
			{
				return _LargeImgLst;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_LargeImgLst != null)
				{
				}
				_LargeImgLst = value;
				if (_LargeImgLst != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.Panel Panel6
		{
			get
			{
				return _Panel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Panel6 != null)
				{
				}
				_Panel6 = value;
				if (_Panel6 != null)
				{
				}
			}
		}
		private System.Windows.Forms.ContextMenu _ContextViewMenu;
		private System.Windows.Forms.MenuItem _mnuRunForm;
		private System.Windows.Forms.ListView _lstTables;
		private System.Windows.Forms.Panel _frmAbout;
		private System.Windows.Forms.Button _btnCloseAbout;
		private System.Windows.Forms.PictureBox _PictureBox5;
		private System.Windows.Forms.Label _lblAppName;
		private System.Windows.Forms.Label _Label2;
		private System.Windows.Forms.Label _lblAppVer;
		private System.Windows.Forms.Label _Label14;
		private System.Windows.Forms.Button _btnRegister;
		private System.Windows.Forms.MenuItem _mnuViewForms;
		private System.Windows.Forms.MenuItem _mnuViewTables;
		private System.Windows.Forms.MenuItem _mnuDropForm;
		private System.Windows.Forms.MenuItem _MenuItem13;
		private System.Windows.Forms.MenuItem _mnuFormProperties;
		private System.Windows.Forms.MenuItem _MenuItem17;
		private System.Windows.Forms.Label _labelPlaceHolder;
		private System.Windows.Forms.MenuItem _MenuItem18;
		private System.Windows.Forms.Label _lblOwner;
		private System.Windows.Forms.MenuItem _MenuItem19;
		private System.Windows.Forms.MenuItem _mnuDropDatabase;
		private System.Windows.Forms.MenuItem _MenuItem20;
		private System.Windows.Forms.Panel _frmInfo;
		private System.Windows.Forms.TextBox _txtFrmInfo;
		private System.Windows.Forms.Button _btnCloseInfo;
		private System.Windows.Forms.MenuItem _mnuSplit;
		private System.Windows.Forms.TextBox _txtDataSource;
		private System.Windows.Forms.Panel _Panel1;
		private System.Windows.Forms.Panel _Panel6;
		internal virtual System.Windows.Forms.ToolBar ToolBar1
		{
			get
			{
				return _ToolBar1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ToolBar1 != null)
				{
					_ToolBar1.ButtonClick -= new ToolBarButtonClickEventHandler(ToolBar1_ButtonClick_1);
				}
				_ToolBar1 = value;
				if (_ToolBar1 != null)
				{
					_ToolBar1.ButtonClick += new ToolBarButtonClickEventHandler(ToolBar1_ButtonClick_1);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem13
		{
			get
			{
				return _MenuItem13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem13 != null)
				{
				}
				_MenuItem13 = value;
				if (_MenuItem13 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem17
		{
			get
			{
				return _MenuItem17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem17 != null)
				{
					_MenuItem17.Click -= new EventHandler(MenuItem17_Click);
				}
				_MenuItem17 = value;
				if (_MenuItem17 != null)
				{
					_MenuItem17.Click += new EventHandler(MenuItem17_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem18
		{
			get
			{
				return _MenuItem18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem18 != null)
				{
					_MenuItem18.Click -= new EventHandler(MenuItem18_Click);
				}
				_MenuItem18 = value;
				if (_MenuItem18 != null)
				{
					_MenuItem18.Click += new EventHandler(MenuItem18_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem19
		{
			get
			{
				return _MenuItem19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem19 != null)
				{
					_MenuItem19.Click -= new EventHandler(MenuItem19_Click);
				}
				_MenuItem19 = value;
				if (_MenuItem19 != null)
				{
					_MenuItem19.Click += new EventHandler(MenuItem19_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem20
		{
			get
			{
				return _MenuItem20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem20 != null)
				{
				}
				_MenuItem20 = value;
				if (_MenuItem20 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem27
		{
			get
			{
				return _MenuItem27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem27 != null)
				{
				}
				_MenuItem27 = value;
				if (_MenuItem27 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem29
		{
			get
			{
				return _MenuItem29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem29 != null)
				{
				}
				_MenuItem29 = value;
				if (_MenuItem29 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem30
		{
			get
			{
				return _MenuItem30;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem30 != null)
				{
					_MenuItem30.Click -= new EventHandler(MenuItem30_Click);
				}
				_MenuItem30 = value;
				if (_MenuItem30 != null)
				{
					_MenuItem30.Click += new EventHandler(MenuItem30_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem32
		{
			get
			{
				return _MenuItem32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem32 != null)
				{
				}
				_MenuItem32 = value;
				if (_MenuItem32 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem34
		{
			get
			{
				return _MenuItem34;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem34 != null)
				{
				}
				_MenuItem34 = value;
				if (_MenuItem34 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem36
		{
			get
			{
				return _MenuItem36;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem36 != null)
				{
				}
				_MenuItem36 = value;
				if (_MenuItem36 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem37
		{
			get
			{
				return _MenuItem37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem37 != null)
				{
					_MenuItem37.Click -= new EventHandler(MenuItem37_Click);
				}
				_MenuItem37 = value;
				if (_MenuItem37 != null)
				{
					_MenuItem37.Click += new EventHandler(MenuItem37_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem38
		{
			get
			{
				return _MenuItem38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem38 != null)
				{
				}
				_MenuItem38 = value;
				if (_MenuItem38 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem39
		{
			get
			{
				return _MenuItem39;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem39 != null)
				{
					_MenuItem39.Click -= new EventHandler(MenuItem39_Click);
				}
				_MenuItem39 = value;
				if (_MenuItem39 != null)
				{
					_MenuItem39.Click += new EventHandler(MenuItem39_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem40
		{
			get
			{
				return _MenuItem40;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem40 != null)
				{
				}
				_MenuItem40 = value;
				if (_MenuItem40 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem41
		{
			get
			{
				return _MenuItem41;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem41 != null)
				{
					_MenuItem41.Click -= new EventHandler(MenuItem41_Click);
				}
				_MenuItem41 = value;
				if (_MenuItem41 != null)
				{
					_MenuItem41.Click += new EventHandler(MenuItem41_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MEN_Tables
		{
			get
			{
				return _MEN_Tables;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MEN_Tables != null)
				{
				}
				_MEN_Tables = value;
				if (_MEN_Tables != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MEN_Database
		{
			get
			{
				return _MEN_Database;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MEN_Database != null)
				{
				}
				_MEN_Database = value;
				if (_MEN_Database != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MEN_DropTable
		{
			get
			{
				return _MEN_DropTable;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MEN_DropTable != null)
				{
					_MEN_DropTable.Click -= new EventHandler(MEN_DropTable_Click);
				}
				_MEN_DropTable = value;
				if (_MEN_DropTable != null)
				{
					_MEN_DropTable.Click += new EventHandler(MEN_DropTable_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.ContextMenu ContextViewMenu
		{
			get
			{
				return _ContextViewMenu;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ContextViewMenu != null)
				{
				}
				_ContextViewMenu = value;
				if (_ContextViewMenu != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuRunForm
		{
			get
			{
				return _mnuRunForm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuRunForm != null)
				{
					_mnuRunForm.Click -= new EventHandler(MenuItem31_Click);
				}
				_mnuRunForm = value;
				if (_mnuRunForm != null)
				{
					_mnuRunForm.Click += new EventHandler(MenuItem31_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem2
		{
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
		internal virtual System.Windows.Forms.MenuItem MenuItem3
		{
			get
			{
				return _MenuItem3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem3 != null)
				{
				}
				_MenuItem3 = value;
				if (_MenuItem3 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem4
		{
			get
			{
				return _MenuItem4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem4 != null)
				{
					_MenuItem4.Click -= new EventHandler(MenuItem4_Click);
				}
				_MenuItem4 = value;
				if (_MenuItem4 != null)
				{
					_MenuItem4.Click += new EventHandler(MenuItem4_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem5
		{
			get
			{
				return _MenuItem5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem5 != null)
				{
					_MenuItem5.Click -= new EventHandler(MenuItem5_Click);
				}
				_MenuItem5 = value;
				if (_MenuItem5 != null)
				{
					_MenuItem5.Click += new EventHandler(MenuItem5_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem6
		{
			get
			{
				return _MenuItem6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem6 != null)
				{
					_MenuItem6.Click -= new EventHandler(MenuItem6_Click);
				}
				_MenuItem6 = value;
				if (_MenuItem6 != null)
				{
					_MenuItem6.Click += new EventHandler(MenuItem6_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.Panel Panel1
		{
			get
			{
				return _Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Panel1 != null)
				{
				}
				_Panel1 = value;
				if (_Panel1 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.ListView LstForms
		{
			get
			{
				return _LstForms;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_LstForms != null)
				{
					_LstForms.ItemActivate -= new EventHandler(LstForms_ItemActivate);
				}
				_LstForms = value;
				if (_LstForms != null)
				{
					_LstForms.ItemActivate += new EventHandler(LstForms_ItemActivate);
				}
			}
		}
		internal virtual System.Windows.Forms.ListView lstTables
		{
			get
			{
				return _lstTables;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lstTables != null)
				{
				}
				_lstTables = value;
				if (_lstTables != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.Panel frmAbout
		{
			get
			{
				return _frmAbout;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_frmAbout != null)
				{
				}
				_frmAbout = value;
				if (_frmAbout != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnCloseAbout
		{
			get
			{
				return _btnCloseAbout;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCloseAbout != null)
				{
					_btnCloseAbout.Click -= new EventHandler(btnCloseAbout_Click);
				}
				_btnCloseAbout = value;
				if (_btnCloseAbout != null)
				{
					_btnCloseAbout.Click += new EventHandler(btnCloseAbout_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.PictureBox PictureBox5
		{
			get
			{
				return _PictureBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_PictureBox5 != null)
				{
				}
				_PictureBox5 = value;
				if (_PictureBox5 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblAppName
		{
			get
			{
				return _lblAppName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lblAppName != null)
				{
				}
				_lblAppName = value;
				if (_lblAppName != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblAppVer
		{
			get
			{
				return _lblAppVer;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lblAppVer != null)
				{
				}
				_lblAppVer = value;
				if (_lblAppVer != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label14
		{
			get
			{
				return _Label14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label14 != null)
				{
				}
				_Label14 = value;
				if (_Label14 != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnRegister
		{
			get
			{
				return _btnRegister;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnRegister != null)
				{
					_btnRegister.Click -= new EventHandler(btnRegister_Click);
				}
				_btnRegister = value;
				if (_btnRegister != null)
				{
					_btnRegister.Click += new EventHandler(btnRegister_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.Panel Panel5
		{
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
		internal virtual System.Windows.Forms.MenuItem mnuSplit
		{
			get
			{
				return _mnuSplit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuSplit != null)
				{
					_mnuSplit.Click -= new EventHandler(mnuSplit_Click);
				}
				_mnuSplit = value;
				if (_mnuSplit != null)
				{
					_mnuSplit.Click += new EventHandler(mnuSplit_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuViewForms
		{
			get
			{
				return _mnuViewForms;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuViewForms != null)
				{
					_mnuViewForms.Click -= new EventHandler(mnuViewForms_Click);
				}
				_mnuViewForms = value;
				if (_mnuViewForms != null)
				{
					_mnuViewForms.Click += new EventHandler(mnuViewForms_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuViewTables
		{
			get
			{
				return _mnuViewTables;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuViewTables != null)
				{
					_mnuViewTables.Click -= new EventHandler(mnuViewTables_Click);
				}
				_mnuViewTables = value;
				if (_mnuViewTables != null)
				{
					_mnuViewTables.Click += new EventHandler(mnuViewTables_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuDropForm
		{
			get
			{
				return _mnuDropForm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuDropForm != null)
				{
					_mnuDropForm.Click -= new EventHandler(mnuDropForm_Click);
				}
				_mnuDropForm = value;
				if (_mnuDropForm != null)
				{
					_mnuDropForm.Click += new EventHandler(mnuDropForm_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem mnuFormProperties
		{
			get
			{
				return _mnuFormProperties;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuFormProperties != null)
				{
					_mnuFormProperties.Click -= new EventHandler(mnuFormProperties_Click);
				}
				_mnuFormProperties = value;
				if (_mnuFormProperties != null)
				{
					_mnuFormProperties.Click += new EventHandler(mnuFormProperties_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.Label labelPlaceHolder
		{
			get
			{
				return _labelPlaceHolder;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_labelPlaceHolder != null)
				{
				}
				_labelPlaceHolder = value;
				if (_labelPlaceHolder != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblOwner
		{
			get
			{
				return _lblOwner;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lblOwner != null)
				{
				}
				_lblOwner = value;
				if (_lblOwner != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label2
		{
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
		internal virtual System.Windows.Forms.MenuItem mnuDropDatabase
		{
			get
			{
				return _mnuDropDatabase;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuDropDatabase != null)
				{
					_mnuDropDatabase.Click -= new EventHandler(mnuDropDatabase_Click);
				}
				_mnuDropDatabase = value;
				if (_mnuDropDatabase != null)
				{
					_mnuDropDatabase.Click += new EventHandler(mnuDropDatabase_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.Panel frmInfo
		{
			get
			{
				return _frmInfo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_frmInfo != null)
				{
				}
				_frmInfo = value;
				if (_frmInfo != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.TextBox txtFrmInfo
		{
			get
			{
				return _txtFrmInfo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtFrmInfo != null)
				{
				}
				_txtFrmInfo = value;
				if (_txtFrmInfo != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnCloseInfo
		{
			get
			{
				return _btnCloseInfo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCloseInfo != null)
				{
					_btnCloseInfo.Click -= new EventHandler(btnCloseInfo_Click);
				}
				_btnCloseInfo = value;
				if (_btnCloseInfo != null)
				{
					_btnCloseInfo.Click += new EventHandler(btnCloseInfo_Click);
				}
			}
		}
		internal virtual System.Windows.Forms.TextBox txtDataSource
		{
			get
			{
				return _txtDataSource;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtDataSource != null)
				{
				}
				_txtDataSource = value;
				if (_txtDataSource != null)
				{
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem1
		{
			get
			{
				return _MenuItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem1 != null)
				{
					_MenuItem1.Click -= new EventHandler(MenuItem1_Click);
				}
				_MenuItem1 = value;
				if (_MenuItem1 != null)
				{
					_MenuItem1.Click += new EventHandler(MenuItem1_Click);
				}
			}
		}
		public frmMain() { 
			this.Load += new EventHandler(frmMain_Load);
			this.Closing += new CancelEventHandler(frmMain_Closing);
			this.Closed += new EventHandler(frmMain_Closed);
			Assembly thisExe; 
			thisExe = System.Reflection.Assembly.GetExecutingAssembly(); 
			bmpSplash = new System.Drawing.Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".splash.jpg")); 
			InitializeComponent(); 
			lblIsRegistered = new clsLabel(); 
			lblIsRegistered.Location = labelPlaceHolder.Location; 
			lblIsRegistered.Size = labelPlaceHolder.Size; 
			lblIsRegistered.FontStyle = System.Drawing.FontStyle.Bold; 
			lblIsRegistered.TextAlignment = ContentAlignment.TopCenter; 
			lblIsRegistered.ForeColor = Color.DarkBlue; 
			lblIsRegistered.Text = "UN-REGISTERED VERSION"; 
			this.labelPlaceHolder.Parent.Controls.Add(lblIsRegistered); 
			this.labelPlaceHolder.Parent.Controls.Remove(labelPlaceHolder); 
			LoadRegistrationKey(); 
			OwnerDetails = new InTheHand.Owner(); 
			LoadData(); 
        }
		private System.Drawing.Image bmpSplash;
		private InTheHand.Owner OwnerDetails;
		byte[] testkey = new byte[56]; // placeholder registration key
		public string regkey = "0000"; 
		public bool IsRegistered = false;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle srcRect = new Rectangle(0, 0, bmpSplash.Width, bmpSplash.Height);
			g.DrawImage(bmpSplash, this.ClientRectangle, srcRect, GraphicsUnit.Pixel);
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (frmMain));
			this.MenuBar = new System.Windows.Forms.MainMenu();
			this.MenuItem13 = new System.Windows.Forms.MenuItem();
			this.MEN_Database = new System.Windows.Forms.MenuItem();
			this.MenuItem17 = new System.Windows.Forms.MenuItem();
			this.MenuItem18 = new System.Windows.Forms.MenuItem();
			this.MenuItem19 = new System.Windows.Forms.MenuItem();
			this.MenuItem20 = new System.Windows.Forms.MenuItem();
			this.mnuDropDatabase = new System.Windows.Forms.MenuItem();
			this.MEN_Tables = new System.Windows.Forms.MenuItem();
			this.MEN_NewTable = new System.Windows.Forms.MenuItem();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.MenuItem27 = new System.Windows.Forms.MenuItem();
			this.MEN_DropTable = new System.Windows.Forms.MenuItem();
			this.MenuItem29 = new System.Windows.Forms.MenuItem();
			this.MenuItem30 = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuRunForm = new System.Windows.Forms.MenuItem();
			this.MenuItem32 = new System.Windows.Forms.MenuItem();
			this.mnuDropForm = new System.Windows.Forms.MenuItem();
			this.MenuItem34 = new System.Windows.Forms.MenuItem();
			this.mnuFormProperties = new System.Windows.Forms.MenuItem();
			this.MenuItem36 = new System.Windows.Forms.MenuItem();
			this.MenuItem37 = new System.Windows.Forms.MenuItem();
			this.MenuItem38 = new System.Windows.Forms.MenuItem();
			this.MenuItem39 = new System.Windows.Forms.MenuItem();
			this.MenuItem40 = new System.Windows.Forms.MenuItem();
			this.MenuItem41 = new System.Windows.Forms.MenuItem();
			this.ilTableIcons = new System.Windows.Forms.ImageList();
			this.dlgOpenDB = new System.Windows.Forms.OpenFileDialog();
			this.DlgSaveDB = new System.Windows.Forms.SaveFileDialog();
			this.LargeImgLst = new System.Windows.Forms.ImageList();
			this.ToolIcon = new System.Windows.Forms.ImageList();
			this.ToolBar1 = new System.Windows.Forms.ToolBar();
			this.ContextViewMenu = new System.Windows.Forms.ContextMenu();
			this.mnuViewTables = new System.Windows.Forms.MenuItem();
			this.mnuViewForms = new System.Windows.Forms.MenuItem();
			this.mnuSplit = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.MenuItem6 = new System.Windows.Forms.MenuItem();
			this.labelPlaceHolder = new System.Windows.Forms.Label();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.LstForms = new System.Windows.Forms.ListView();
			this.lstTables = new System.Windows.Forms.ListView();
			this.frmAbout = new System.Windows.Forms.Panel();
			this.btnCloseAbout = new System.Windows.Forms.Button();
			this.Label11 = new System.Windows.Forms.Label();
			this.Panel6 = new System.Windows.Forms.Panel();
			this.lblOwner = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.btnRegister = new System.Windows.Forms.Button();
			this.Label12 = new System.Windows.Forms.Label();
			this.lblAppVer = new System.Windows.Forms.Label();
			this.lblAppName = new System.Windows.Forms.Label();
			this.PictureBox5 = new System.Windows.Forms.PictureBox();
			this.frmInfo = new System.Windows.Forms.Panel();
			this.btnCloseInfo = new System.Windows.Forms.Button();
			this.Label15 = new System.Windows.Forms.Label();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.txtDataSource = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtFrmInfo = new System.Windows.Forms.TextBox();
			this.MenuBar.MenuItems.Add(this.MenuItem13);
			this.MenuItem13.MenuItems.Add(this.MEN_Database);
			this.MenuItem13.MenuItems.Add(this.MEN_Tables);
			this.MenuItem13.MenuItems.Add(this.MenuItem29);
			this.MenuItem13.MenuItems.Add(this.MenuItem36);
			this.MenuItem13.MenuItems.Add(this.MenuItem37);
			this.MenuItem13.MenuItems.Add(this.MenuItem38);
			this.MenuItem13.MenuItems.Add(this.MenuItem39);
			this.MenuItem13.MenuItems.Add(this.MenuItem40);
			this.MenuItem13.MenuItems.Add(this.MenuItem41);
			this.MenuItem13.Text = "Menu";
			this.MEN_Database.MenuItems.Add(this.MenuItem17);
			this.MEN_Database.MenuItems.Add(this.MenuItem18);
			this.MEN_Database.MenuItems.Add(this.MenuItem19);
			this.MEN_Database.MenuItems.Add(this.MenuItem20);
			this.MEN_Database.MenuItems.Add(this.mnuDropDatabase);
			this.MEN_Database.Text = "Database";
			this.MenuItem17.Text = "New";
			this.MenuItem18.Text = "Open";
			this.MenuItem19.Text = "Close";
			this.MenuItem20.Text = "-";
			this.mnuDropDatabase.Text = "Drop";
			this.MEN_Tables.MenuItems.Add(this.MEN_NewTable);
			this.MEN_Tables.MenuItems.Add(this.MenuItem1);
			this.MEN_Tables.MenuItems.Add(this.MenuItem27);
			this.MEN_Tables.MenuItems.Add(this.MEN_DropTable);
			this.MEN_Tables.Text = "Tables";
			this.MEN_NewTable.Text = "New";
			this.MenuItem1.Text = "Open";
			this.MenuItem27.Text = "-";
			this.MEN_DropTable.Text = "Drop";
			this.MenuItem29.MenuItems.Add(this.MenuItem30);
			this.MenuItem29.MenuItems.Add(this.MenuItem2);
			this.MenuItem29.MenuItems.Add(this.mnuRunForm);
			this.MenuItem29.MenuItems.Add(this.MenuItem32);
			this.MenuItem29.MenuItems.Add(this.mnuDropForm);
			this.MenuItem29.MenuItems.Add(this.MenuItem34);
			this.MenuItem29.MenuItems.Add(this.mnuFormProperties);
			this.MenuItem29.Text = "Forms";
			this.MenuItem30.Text = "Design";
			this.MenuItem2.Text = "-";
			this.mnuRunForm.Text = "Run";
			this.MenuItem32.Text = "-";
			this.mnuDropForm.Text = "Drop";
			this.MenuItem34.Text = "-";
			this.mnuFormProperties.Text = "Properties";
			this.MenuItem36.Text = "-";
			this.MenuItem37.Text = "Help";
			this.MenuItem38.Text = "-";
			this.MenuItem39.Text = "About CDB Factory";
			this.MenuItem40.Text = "-";
			this.MenuItem41.Text = "Exit";
			this.ilTableIcons.Images.Add((Image)(resources.GetObject("resource")));
			this.ilTableIcons.Images.Add((Image)(resources.GetObject("resource1")));
			this.ilTableIcons.Images.Add((Image)(resources.GetObject("resource2")));
			this.ilTableIcons.ImageSize = new Size(16, 16);
			this.dlgOpenDB.Filter = "Database|*.cdb";
			this.DlgSaveDB.FileName = "doc1";
			this.LargeImgLst.Images.Add((Image)(resources.GetObject("resource3")));
			this.LargeImgLst.Images.Add((Image)(resources.GetObject("resource4")));
			this.LargeImgLst.Images.Add((Image)(resources.GetObject("resource5")));
			this.LargeImgLst.ImageSize = new Size(32, 32);
			this.ToolIcon.Images.Add((Image)(resources.GetObject("resource6")));
			this.ToolIcon.Images.Add((Image)(resources.GetObject("resource7")));
			this.ToolIcon.Images.Add((Image)(resources.GetObject("resource8")));
			this.ToolIcon.Images.Add((Image)(resources.GetObject("resource9")));
			this.ToolIcon.Images.Add((Image)(resources.GetObject("resource10")));
			this.ToolIcon.Images.Add((Image)(resources.GetObject("resource11")));
			this.ToolIcon.Images.Add((Image)(resources.GetObject("resource12")));
			this.ToolIcon.ImageSize = new Size(16, 16);
			this.ToolBar1.ContextMenu = this.ContextViewMenu;
			this.ToolBar1.ImageList = this.ToolIcon;
			this.ContextViewMenu.MenuItems.Add(this.mnuViewTables);
			this.ContextViewMenu.MenuItems.Add(this.mnuViewForms);
			this.ContextViewMenu.MenuItems.Add(this.mnuSplit);
			this.ContextViewMenu.MenuItems.Add(this.MenuItem3);
			this.mnuViewTables.Text = "Tables";
			this.mnuViewForms.Text = "Forms";
			this.mnuSplit.Checked = true;
			this.mnuSplit.Text = "Split";
			this.MenuItem3.MenuItems.Add(this.MenuItem4);
			this.MenuItem3.MenuItems.Add(this.MenuItem5);
			this.MenuItem3.MenuItems.Add(this.MenuItem6);
			this.MenuItem3.Text = "List View";
			this.MenuItem4.Text = "List";
			this.MenuItem5.Text = "Small Icon";
			this.MenuItem6.Checked = true;
			this.MenuItem6.Text = "Large Icons";
			this.labelPlaceHolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			this.labelPlaceHolder.Location = new System.Drawing.Point(32, 152);
			this.labelPlaceHolder.Size = new System.Drawing.Size(164, 20);
			this.labelPlaceHolder.Text = "labelPlaceHolder";
			this.labelPlaceHolder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Panel1.BackColor = System.Drawing.Color.DimGray;
			this.Panel1.Controls.Add(this.LstForms);
			this.Panel1.Controls.Add(this.lstTables);
			this.Panel1.Location = new System.Drawing.Point(8, 224);
			this.Panel1.Size = new System.Drawing.Size(240, 272);
			this.Panel1.Visible = false;
			this.LstForms.FullRowSelect = true;
			this.LstForms.LargeImageList = this.LargeImgLst;
			this.LstForms.Location = new System.Drawing.Point(0, 136);
			this.LstForms.Size = new System.Drawing.Size(240, 128);
			this.LstForms.SmallImageList = this.ilTableIcons;
			this.lstTables.FullRowSelect = true;
			this.lstTables.LargeImageList = this.LargeImgLst;
			this.lstTables.Size = new System.Drawing.Size(240, 128);
			this.lstTables.SmallImageList = this.ilTableIcons;
			this.frmAbout.BackColor = System.Drawing.Color.DarkBlue;
			this.frmAbout.Controls.Add(this.btnCloseAbout);
			this.frmAbout.Controls.Add(this.Label11);
			this.frmAbout.Controls.Add(this.Panel6);
			this.frmAbout.Location = new System.Drawing.Point(256, 8);
			this.frmAbout.Size = new System.Drawing.Size(232, 178);
			this.frmAbout.Visible = false;
			this.btnCloseAbout.Location = new System.Drawing.Point(214, 3);
			this.btnCloseAbout.Size = new System.Drawing.Size(16, 16);
			this.btnCloseAbout.Text = "X";
			this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.Label11.ForeColor = System.Drawing.Color.White;
			this.Label11.Location = new System.Drawing.Point(2, 3);
			this.Label11.Size = new System.Drawing.Size(110, 16);
			this.Label11.Text = "About DataBuster";
			this.Panel6.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Panel6.Controls.Add(this.lblOwner);
			this.Panel6.Controls.Add(this.Label2);
			this.Panel6.Controls.Add(this.Label14);
			this.Panel6.Controls.Add(this.btnRegister);
			this.Panel6.Controls.Add(this.Label12);
			this.Panel6.Controls.Add(this.lblAppVer);
			this.Panel6.Controls.Add(this.lblAppName);
			this.Panel6.Controls.Add(this.PictureBox5);
			this.Panel6.Location = new System.Drawing.Point(2, 22);
			this.Panel6.Size = new System.Drawing.Size(228, 154);
			this.lblOwner.Location = new System.Drawing.Point(8, 96);
			this.lblOwner.Size = new System.Drawing.Size(208, 20);
			this.lblOwner.Text = "UN-REGISTERED VERSION";
			this.lblOwner.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Label2.Location = new System.Drawing.Point(8, 72);
			this.Label2.Size = new System.Drawing.Size(216, 16);
			this.Label2.Text = "Registered To :";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Label14.ForeColor = System.Drawing.Color.Blue;
			this.Label14.Location = new System.Drawing.Point(8, 136);
			this.Label14.Size = new System.Drawing.Size(152, 20);
			this.Label14.Text = "http://www.samplevendor.example";
			this.btnRegister.Location = new System.Drawing.Point(168, 128);
			this.btnRegister.Size = new System.Drawing.Size(56, 20);
			this.btnRegister.Text = "Register";
			this.Label12.Location = new System.Drawing.Point(16, 48);
			this.Label12.Size = new System.Drawing.Size(200, 16);
			this.Label12.Text = "© 2004 Sample Vendor";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblAppVer.Location = new System.Drawing.Point(56, 32);
			this.lblAppVer.Size = new System.Drawing.Size(160, 16);
			this.lblAppVer.Text = "Version 1.0";
			this.lblAppVer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblAppName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold);
			this.lblAppName.ForeColor = System.Drawing.Color.Blue;
			this.lblAppName.Location = new System.Drawing.Point(56, 8);
			this.lblAppName.Size = new System.Drawing.Size(160, 20);
			this.lblAppName.Text = "DataBuster .NET";
			this.lblAppName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.PictureBox5.Image = (Image)(resources.GetObject("PictureBox5.Image"));
			this.PictureBox5.Location = new System.Drawing.Point(16, 8);
			this.PictureBox5.Size = new System.Drawing.Size(32, 32);
			this.frmInfo.BackColor = System.Drawing.Color.DarkBlue;
			this.frmInfo.Controls.Add(this.btnCloseInfo);
			this.frmInfo.Controls.Add(this.Label15);
			this.frmInfo.Controls.Add(this.Panel5);
			this.frmInfo.Location = new System.Drawing.Point(504, 8);
			this.frmInfo.Size = new System.Drawing.Size(232, 130);
			this.frmInfo.Visible = false;
			this.btnCloseInfo.Location = new System.Drawing.Point(214, 3);
			this.btnCloseInfo.Size = new System.Drawing.Size(16, 16);
			this.btnCloseInfo.Text = "X";
			this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.Label15.ForeColor = System.Drawing.Color.White;
			this.Label15.Location = new System.Drawing.Point(2, 3);
			this.Label15.Size = new System.Drawing.Size(118, 16);
			this.Label15.Text = "Form Information";
			this.Panel5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Panel5.Controls.Add(this.txtDataSource);
			this.Panel5.Controls.Add(this.Label1);
			this.Panel5.Controls.Add(this.txtFrmInfo);
			this.Panel5.Location = new System.Drawing.Point(2, 22);
			this.Panel5.Size = new System.Drawing.Size(228, 106);
			this.txtDataSource.Enabled = false;
			this.txtDataSource.Location = new System.Drawing.Point(88, 8);
			this.txtDataSource.Size = new System.Drawing.Size(136, 20);
			this.txtDataSource.Text = "";
			this.Label1.Location = new System.Drawing.Point(8, 10);
			this.Label1.Size = new System.Drawing.Size(80, 16);
			this.Label1.Text = "Table Source :";
			this.txtFrmInfo.Location = new System.Drawing.Point(8, 40);
			this.txtFrmInfo.Multiline = true;
			this.txtFrmInfo.ScrollBars = ScrollBars.Vertical;
			this.txtFrmInfo.Size = new System.Drawing.Size(216, 56);
			this.txtFrmInfo.Text = "";
			this.ClientSize = new Size(754, 569);
			this.Controls.Add(this.frmInfo);
			this.Controls.Add(this.frmAbout);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.labelPlaceHolder);
			this.Controls.Add(this.ToolBar1);
			this.Menu = this.MenuBar;
			this.MinimizeBox = false;
			this.Text = "DataBuster V1.0";
		}
		private void LoadData()
		{
			if (this.IsRegistered == false)
			{
				this.btnRegister.Visible = false;
				this.lblIsRegistered.Text = this.OwnerDetails.Name;
				this.lblOwner.Text = this.OwnerDetails.Name;
			}
		}
		private void LoadRegistrationKey()
		{
			try
			{
				this.regkey = (string)Registry.CurrentUser.OpenSubKey(@"Software\LorlaVan\DataBuster", true).GetValue("UserKey");
				this.IsRegistered = InTheHand.Registration.Check(testkey, this.regkey);
			}
			catch (Exception)
			{
				RegistryKey vkey1 = Registry.CurrentUser.OpenSubKey("Software", true);
				vkey1.CreateSubKey(@"LorlaVan\DataBuster");
			}
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			try 
				{ 
				cnDataFile = new Connection(); 
				} 
				catch (System.TypeLoadException) 
				{ 
					MessageBox.Show("Error: ADOCE 3.1 is not installed on your device."); 
					Application.Exit(); 
				} 

			this.MinimizeBox = false; 
			this.ilTableIcons.Images.Add(new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DataBuster.minTablaAzul.bmp"))); 
			this.ilTableIcons.Images.Add(new System.Drawing.Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DataBuster.minTablaRoja.bmp"))); 

			this.Panel1.Top = this.ToolBar1.Height; 
			this.Panel1.Left = 0; 
			this.Panel1.Visible = false; 

			this.lstTables.Left = 0; 
			this.lstTables.Top = 0; 
			this.lstTables.Height = 132; 
			
			this.lblIsRegistered.Top = 158; 
			this.lblIsRegistered.Left = 38; 
			
			this.LstForms.Left = 0; 
			this.LstForms.Top = 136; 
			this.LstForms.Height = 132; 
			
			this.MenuBar.MenuItems[0].MenuItems[1].Enabled = false; 
			this.MenuBar.MenuItems[0].MenuItems[2].Enabled = false; 

			this.InitializeMyToolBar(); 
		} 
		private void OpenDatabase() 
		{
			this.CloseDB(); 

			string strDBName; 
			MsgBoxResult answer; 
			
			dlgOpenDB.Filter = "Database|*.cdb";
			System.Windows.Forms.DialogResult result = dlgOpenDB.ShowDialog();
			System.Windows.Forms.Application.DoEvents();
			if (result == System.Windows.Forms.DialogResult.OK)  // Test result.
			{
				strDBName = this.dlgOpenDB.FileName; 
				bool compatible;
				try
				{
					compatible = this.CheckIfTableExist(strDBName);
				}
				catch (Exception)
				{
					Interaction.MsgBox("The selected file '" + strDBName + "' can't be opened as a database.", MsgBoxStyle.Critical, "Open Database");
					return;
				}
				
				if ((compatible == false)) 
				{ 
					answer = Interaction.MsgBox("The selected database look like is not created by CDB Factory.\r\nDo you want to make it compatible with this program?", MsgBoxStyle.YesNo, "Connvert Database");
					if (answer == MsgBoxResult.Yes)
					{
						this.CreateDefaultsTables(strDBName);
						Interaction.MsgBox("CDB Factory defaults tables are created with success", MsgBoxStyle.Information, "Defaults Tables");
					}
					else
					{
						return; 
					} 
				} 

				this.cnDataFile.Open(strDBName); 
				modGlobals.gcDBName = strDBName; 
				this.ListTables(); 
				this.InitializeMyToolBar2(); 
			}
		}
		private void dropDatabase(){
			MessageBox.Show("Dropping a database permanently deletes a database from a device and destroys all data it contains. " + "\r\n" + 
				"It is an irreversible process, so use this option with care.", "Delete Database" , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			string vfileName=null;
			string command;
			Recordset rs;
			this.dlgOpenDB.Filter = "Database|*.cdb";
			this.dlgOpenDB.FileName = vfileName;
			System.Windows.Forms.DialogResult result = this.dlgOpenDB.ShowDialog();
			
			System.Windows.Forms.Application.DoEvents();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				vfileName = this.dlgOpenDB.FileName;

				System.Windows.Forms.DialogResult answer = MessageBox.Show("Are you sure, you want to delete '"+ vfileName + "' database?",
					"Delete Database", 
						MessageBoxButtons.YesNo, 
						MessageBoxIcon.Question, 
						MessageBoxDefaultButton.Button2);
				if (answer==System.Windows.Forms.DialogResult.Yes)
				{	
					if (this.cnDataFile.State == ConnectionState.Open)
					{
						this.cnDataFile.Close();
						modGlobals.gcDBName = "";
					}
					command = "DROP DATABASE '" + EscapeSql(vfileName) + "'";
					rs = new Recordset();
					rs.Open(command);
					rs.Dispose();
				}
			}
		}

		private void SaveDialog() 
		{ 
			string strDBName; 

			DlgSaveDB.Filter = "Database|*.cdb";
			DlgSaveDB.FileName = "";
			System.Windows.Forms.DialogResult result = DlgSaveDB.ShowDialog();
			System.Windows.Forms.Application.DoEvents();
			if (result == System.Windows.Forms.DialogResult.OK)  // Test result.
			 {  
				strDBName = this.DlgSaveDB.FileName;
				this.lstTables.Items.Clear();
				this.LstForms.Items.Clear();
				if (this.cnDataFile.State == System.Data.ConnectionState.Open) 
				{
					this.cnDataFile.Close();
					this.cnDataFile.ConnectionString = null;
				}
				modGlobals.gcDBName = strDBName;
				this.CreateNewDB(modGlobals.gcDBName);
				this.cnDataFile.Open(strDBName);
				this.ListTables();
				this.InitializeMyToolBar2();
				this.Panel1.Visible = true;
			} 
		}
		public void ListForms() 
		{ 
			rsFormTable = new Recordset(); 
			rsFormTable.Open("SELECT * FROM FFQuickForms ORDER BY Id ASC", this.cnDataFile); 
			LstForms.Items.Clear(); 
			if ( rsFormTable.Count == 0 ){ 
				rsFormTable.Close(); 
				rsFormTable.Dispose(); 
				return ; 
			} 
			LstForms.Visible = false; 

			for (int i = 0; i <= checked(this.rsFormTable.Count - 1); i++) 
			{ 
				ListViewItem LitForms = new ListViewItem(); 
				LitForms.Text = rsFormTable.Fields["FormName"].Value.ToString(); 
				LitForms.ImageIndex = 2; 
				LstForms.Items.Add(LitForms); 
				rsFormTable.MoveNext(); 
			} 
			rsFormTable.Close(); 
			rsFormTable.Dispose(); 
			LstForms.View = View.LargeIcon; 
			LstForms.Refresh(); 
			LstForms.Visible = true; 
		} 
		public void ListTables() 
		{ 
			this.rsTables = new Recordset(); 
			this.rsTables.Open("MSysTables", this.cnDataFile); 

			lstTables.Items.Clear(); 
			modGlobals.NumOfTables = 0; 
			lstTables.Visible = false; 

			foreach (InTheHand.AdoceNet.FieldCollection rec in this.rsTables) 
			{ 
				ListViewItem LitTable = new ListViewItem(); 
				if ((Convert.ToString(rec["TableName"].Value) != "FFQuickForms") 
					& (Convert.ToString(rec["TableName"].Value) != "FFQFSet") 
					& (Convert.ToString(rec["TableName"].Value) != "FFForms") 
					& (Convert.ToString(rec["TableName"].Value) != "MSysIndexes") 
					& (Convert.ToString(rec["TableName"].Value) != "MSysProcs") 
					& (Convert.ToString(rec["TableName"].Value) != "MSysFields") 
					& (Convert.ToString(rec["TableName"].Value) != "MSysTables") 
					& (Convert.ToString(rec["TableName"].Value) != "FFFControls")) 
				{ 
					LitTable.Text = rec["TableName"].Value.ToString(); 
					if (Convert.ToInt32(rec["TableFlags"].Value) == 0) 
					{ 
						LitTable.ImageIndex = 1; 
						this.lstTables.Items.Add(LitTable); 
						
						modGlobals.gaTableList = (string[]) Utils.CopyArray(modGlobals.gaTableList, new string[checked(modGlobals.NumOfTables + 1)]); 
						modGlobals.gaTableList[modGlobals.NumOfTables] = rec["TableName"].Value.ToString(); 
						modGlobals.NumOfTables = checked(modGlobals.NumOfTables + 1);
					} 
					else 
					{ 
						LitTable.ImageIndex = 0; 
						this.lstTables.Items.Add(LitTable); 
					} 
				} 
			} 
			this.rsTables.Close(); 
			this.rsTables.Dispose(); 
			this.lstTables.Refresh(); 
			this.lstTables.Visible = true; 
			modGlobals.DBOpen = false; 
		
			ListForms();
		}
		private bool CheckIfTableExist(string DBName)
		{
			int found = 0;
			Connection cnCheck = new Connection();
			Recordset rsCheck = new Recordset();
			try
			{
				cnCheck.Open(DBName);
				rsCheck.Open("MSysTables", cnCheck);
				foreach (InTheHand.AdoceNet.FieldCollection rec in rsCheck)
				{
					switch (Convert.ToString(rec["TableName"].Value))
					{
						case "FFQuickForms":
						case "FFQFSet":
						case "FFForms":
						case "FFFControls":
							found = found + 1;
							break;
					}
				}
			}
			finally
			{
				rsCheck.Close();
				rsCheck.Dispose();
				cnCheck.Close();
				cnCheck.Dispose();
			}
			return found == 4;
		}
		private void MEN_ExitApp_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
		private void DeleteForm() 
		{ 
			string strFormName; 
			string command; 

			strFormName = LstForms.Items[LstForms.SelectedIndices[0]].Text; 

			this.rsFormTable = new Recordset(); 
			this.rsControlTable = new Recordset(); 

			int i;

			command = "SELECT * FROM FFQuickForms WHERE FormName = '" + EscapeSql(strFormName) + "'"; 
			this.rsFormTable.Open(command, this.cnDataFile, LockType.Optimistic); 
			this.rsFormTable.Delete(); 
			this.rsFormTable.Close(); 
			this.rsFormTable.Dispose(); 

			command = "SELECT * FROM FFQFSet WHERE FormName = '" + EscapeSql(strFormName) + "'"; 
			this.rsControlTable.Open(command, this.cnDataFile, LockType.Optimistic); 
			int loopTo = checked(rsControlTable.Count - 1); 
			for (i = 0; i <= loopTo; i++) 
			{ 
				this.rsControlTable.Delete(); 
				this.rsControlTable.MoveNext(); 
			} 
			this.rsControlTable.Close(); 
			this.rsControlTable.Dispose(); 

			this.ListForms(); 
		}
		public Connection Connection
		{
			get { return cnDataFile; }
		}
		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if (cnDataFile.State == ConnectionState.Open)
				{
					cnDataFile.Close();
					cnDataFile.Dispose();
				}
			}
			catch (Exception)
			{
			}
		}

		private void mnuNewDB_Click(object sender, System.EventArgs e)
		{
			SaveDialog();
		}

		private void mnuOpenDB_Click(object sender, System.EventArgs e)
		{
			this.OpenDatabase();
			this.Panel1.Visible = true;
		}

		private void frmMain_Closed(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
		private static string EscapeSql(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}
		private void CreateNewDB(string NewDBName)
		{
			Connection cnNewDB = new Connection();
			
			cnNewDB.Open();
			cnNewDB.Execute("CREATE DATABASE '" + EscapeSql(NewDBName) + "'");
			cnNewDB.Close();

			CreateDefaultsTables(NewDBName);
			Interaction.MsgBox("Database '" + NewDBName + "' created with sucess!", MsgBoxStyle.Information, "Database Created");
		}

		private void CreateDefaultsTables(string NewDBName)
		{

			const string ff1 = "CREATE TABLE FFQuickForms (ID INT, FormName varchar(32), DBName varchar(50), TableName varchar(32), chkTitle bit, Title varchar(32), DVX int, DVY int, DVWidth int, DVHeight int, DVLblWidth int, DVSepWidth int, frmBackColor int, frmForeColor int, Description text )";
			const string ffIdx1 = "CREATE INDEX FFQFIndex ON FFQuickForms (ID DESC)";
				
			const string ff2 = "CREATE TABLE FFQFSet (ID int, FormName varchar(32), FldNum int, FieldName varchar(32), CtlType int, Label varchar(30), LblBackColor int, LblForeColor int, CtlMaxLenght int, CtlHeight int, CtlMultiLine bit, CtlText varchar(32), CtlStringData text, CtlSQL text, TextBackColor int, TextForeColor int)";
				
			const string ff3 = "CREATE TABLE FFForms (ID INT, DBName varchar(32), TableName1 varchar(32), TableName2 varchar(32), FormName varchar(30), Form varchar(20), OpenPassword varchar(15), EditPassword varchar(15), AutoSip varchar(3), ScrollBar varchar(3), FrmBackColor int, Comments text )";
			const string ffIdx3 = "CREATE INDEX FFFIndex ON FFForms (ID DESC)";

			const string ff4 = "CREATE TABLE FFFControls (CtlNum int, CtlId int, FormId int, Form varchar(15), FieldName varchar(32), CtlType varchar(20), SQLName varchar(32), CtlCaption varchar(30), CtlFontSize int, CtlFontStyle varchar(2), CtlTxtAlign varchar(15), CtlX int, CtlY int, CtlHeight int, CtlWidth int, CtlBackColor int, CtlForeColor int, FieldNum int, CtlBound int)";
			const string ffIdx4 = "CREATE INDEX CtlIndex ON FFFControls (CtlNum DESC)";
			cnDataFile.Open(NewDBName);

			string commando = ff1;
			this.cnDataFile.Execute(commando);
			commando = ffIdx1;
			this.cnDataFile.Execute(commando);

			commando = ff2;
			this.cnDataFile.Execute(commando);
				
			commando = ff3;
			this.cnDataFile.Execute(commando);
			commando = ffIdx3;
			this.cnDataFile.Execute(commando);

			commando = ff4;
			this.cnDataFile.Execute(commando);
			commando = ffIdx4;
			this.cnDataFile.Execute(commando);
			this.cnDataFile.Close();
		}

		private void MenuItem7_Click(object sender, System.EventArgs e)
		{
		}

		private void NewTable()
		{
			frmCreateTable frmCreateTable1 = new frmCreateTable(this);
			frmCreateTable1.ShowDialog();
		}

		private void ToolBar1_ButtonClick_1(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch (ToolBar1.Buttons.IndexOf(e.Button))
			{
				case 0:
					break;
				case 1:
					SaveDialog();
					break;
				case 2: //open
					OpenDatabase();
					break;
				case 3: //close
					CloseDB();
					break;
				case 4:
					break;
				case 5:
					break;
				case 6:
					break;
				case 7:
					NewTable();
					break;
				case 8:
					TableProperties();
					break;
				case 9:
					OpenForm();
					break;
			}
		}
		private void InitializeMyToolBar()
		{
			ToolBarButton Button1;
			ToolBarButton Button2;
			ToolBarButton Button3;

			this.ToolBar1.Buttons.Clear();
			Button1 = new ToolBarButton();
			Button1.Style = ToolBarButtonStyle.Separator;
			Button2 = new ToolBarButton();
			Button2.ImageIndex = 0;
			Button3 = new ToolBarButton();
			Button3.ImageIndex = 1;
			this.ToolBar1.Buttons.Add(Button1);
			this.ToolBar1.Buttons.Add(Button2);
			this.ToolBar1.Buttons.Add(Button3);
			this.MenuBar.MenuItems[0].MenuItems[0].MenuItems[2].Enabled = false;
			this.MenuBar.MenuItems[0].MenuItems[0].MenuItems[4].Enabled = true;
		} 
		private void InitializeMyToolBar2() 
		{ 
			ToolBarButton Button1 = new ToolBarButton(); 
			ToolBarButton Button2;
			ToolBarButton Button3 = new ToolBarButton(); 
			ToolBarButton Button4 = new ToolBarButton(); 
			ToolBarButton Button5 = new ToolBarButton(); 
			ToolBarButton Button6 = new ToolBarButton(); 
			ToolBarButton Button7 = new ToolBarButton(); 
			ToolBarButton Button8 = new ToolBarButton(); 
			ToolBarButton Button9 = new ToolBarButton(); 
			ToolBarButton Button10 = new ToolBarButton();

			Button2 = new ToolBarButton(); 

			this.ToolBar1.Buttons.Clear(); 
			Button1.Style = ToolBarButtonStyle.Separator; 
			Button2.ImageIndex = 0;
			Button3.ImageIndex = 1;
			Button4.ImageIndex = 2;
			Button5.Style = ToolBarButtonStyle.Separator; 
			Button6.ImageIndex = 3;
			Button6.Style = ToolBarButtonStyle.DropDownButton; 
			Button6.DropDownMenu = ContextViewMenu;
			Button7.Style = ToolBarButtonStyle.Separator; 
			Button8.ImageIndex = 4;
			Button9.ImageIndex = 5;
			Button10.ImageIndex = 6;
			this.ToolBar1.Buttons.Add(Button1); 
			this.ToolBar1.Buttons.Add(Button2); 
			this.ToolBar1.Buttons.Add(Button3); 
			this.ToolBar1.Buttons.Add(Button4); 
			this.ToolBar1.Buttons.Add(Button5); 
			this.ToolBar1.Buttons.Add(Button6); 
			this.ToolBar1.Buttons.Add(Button7); 
			this.ToolBar1.Buttons.Add(Button8); 
			this.ToolBar1.Buttons.Add(Button9); 
			this.ToolBar1.Buttons.Add(Button10); 
			
			this.MenuBar.MenuItems[0].MenuItems[0].MenuItems[2].Enabled = true;
			this.MenuBar.MenuItems[0].MenuItems[0].MenuItems[4].Enabled = false; 
			this.MenuBar.MenuItems[0].MenuItems[1].Enabled = true; 
			this.MenuBar.MenuItems[0].MenuItems[2].Enabled = true; 
			this.Panel1.Visible = true; 
		} 
		private void TableProperties() 
		{ 
			if (lstTables.SelectedIndices.Count == 1) 
			{ 
				frmAlterTable AlterTable = new frmAlterTable(this); 
				AlterTable.ShowTable(lstTables.Items[lstTables.SelectedIndices[0]].Text); 
			} 
		} 
		#region Metodos del menu
		private void MenuItem18_Click(object sender, System.EventArgs e)
		{
			OpenDatabase();
		}

		private void MenuItem17_Click(object sender, System.EventArgs e)
		{
			SaveDialog();
		}

		private void MenuItem41_Click(object sender, System.EventArgs e)
		{
			if (cnDataFile.State == ConnectionState.Open)
			{
				cnDataFile.Close();
				cnDataFile.Dispose();
			}
			Application.Exit();
		}

		private void MenuItem30_Click(object sender, System.EventArgs e)
		{
			frmQuickDesign QuickForms = new frmQuickDesign(this);
			QuickForms.Show();
		}

		private void MenuItem31_Click(object sender, System.EventArgs e)
		{
			OpenForm();
		}

		private void MenuItem19_Click(object sender, System.EventArgs e)
		{
			CloseDB();
		}

		#endregion

		private void CloseDB()
		{
			this.Panel1.Visible=false;
			this.lstTables.Items.Clear();
			this.LstForms.Items.Clear();
			this.MenuBar.MenuItems[0].MenuItems[1].Enabled = false; 
			this.MenuBar.MenuItems[0].MenuItems[2].Enabled = false; 
			this.InitializeMyToolBar(); 
			if (this.cnDataFile.State == ConnectionState.Open)
			{
				this.cnDataFile.Close();
				this.cnDataFile.ConnectionString = null;
				modGlobals.gcDBName = null;
			}
		}
		private void MEN_NewTable_Click(object sender, System.EventArgs e)
		{
			frmCreateTable frmCreateTable1 = new frmCreateTable(this);
			frmCreateTable1.ShowDialog();
		}

		private void GetFormInfo(string FormName)
		{
			this.txtFrmInfo.Text="";
			this.txtDataSource.Text="";
			this.rsActiveForm = new Recordset();
			string query = "SELECT * FROM FFQuickForms WHERE FormName = '" + EscapeSql(FormName) + "'";
			rsActiveForm.Open(query, this.cnDataFile, LockType.ReadOnly);
			this.txtDataSource.Text = this.rsActiveForm.Fields["TableName"].Value.ToString();
			this.txtFrmInfo.Text = this.rsActiveForm.Fields["Description"].Value.ToString();
			rsActiveForm.Close();
			rsActiveForm.Dispose();
			FormCenter(frmInfo);
		}
		internal Recordset rsActiveForm;
		internal Recordset rsFormTable;
		internal Recordset rsControlTable;
		private clsLabel lblIsRegistered;
		private void OpenForm()
		{
			if (LstForms.SelectedIndices.Count == 1)
			{
				string vformName = LstForms.Items[LstForms.SelectedIndices[0]].Text;
				frmEdit FormEditor = new frmEdit(this);
				FormEditor.LoadForm(vformName);
			}
			else
			{
				frmEdit FormEditor = new frmEdit(this);
				FormEditor.ShowDialog();
			}
		}

		private void MenuItem4_Click(object sender, System.EventArgs e)
		{
			this.ContextViewMenu.MenuItems[3].MenuItems[0].Checked=true;
			this.ContextViewMenu.MenuItems[3].MenuItems[1].Checked=false;
			this.ContextViewMenu.MenuItems[3].MenuItems[2].Checked=false;
			this.lstTables.View=View.List;
			this.LstForms.View=View.List;
		}

		private void MenuItem5_Click(object sender, System.EventArgs e)
		{
			this.ContextViewMenu.MenuItems[3].MenuItems[0].Checked=false;
			this.ContextViewMenu.MenuItems[3].MenuItems[1].Checked=true;
			this.ContextViewMenu.MenuItems[3].MenuItems[2].Checked=false;
			this.lstTables.View=View.SmallIcon;
			this.lstTables.LargeImageList = this.ilTableIcons;		
			this.LstForms.View=View.SmallIcon;
			this.LstForms.LargeImageList = this.ilTableIcons;		
		}

		private void MenuItem6_Click(object sender, System.EventArgs e)
		{
			this.ContextViewMenu.MenuItems[3].MenuItems[0].Checked=false;
			this.ContextViewMenu.MenuItems[3].MenuItems[1].Checked=false;
			this.ContextViewMenu.MenuItems[3].MenuItems[2].Checked=true;
			this.lstTables.View=View.LargeIcon;
			this.lstTables.LargeImageList = this.LargeImgLst;		
			this.LstForms.View=View.LargeIcon;
			this.LstForms.LargeImageList = this.LargeImgLst;		
		}
		private void FormCenter(Panel Frm)
		{
		    Frm.Top =(int)Math.Round(Screen.PrimaryScreen.WorkingArea.Height * .85 /2 - Frm.Height / 2.00);
            Frm.Left =(int)Math.Round(Screen.PrimaryScreen.WorkingArea.Width / 2.00 - Frm.Width / 2.00);
            Frm.Visible = true;
		}

		private void MenuItem39_Click(object sender, System.EventArgs e)
		{
			FormCenter(frmAbout);
		}

		private void btnCloseAbout_Click(object sender, System.EventArgs e)
		{
			frmAbout.Visible = false;
		}
		private void btnRegister_Click(object sender, System.EventArgs e)
		{
			InTheHand.Windows.Forms.RegistrationForm MyRegistrationForm = new InTheHand.Windows.Forms.RegistrationForm(this.testkey);
			MyRegistrationForm.KeyPrompt = "Please enter your registration key";
			if (MyRegistrationForm.ShowDialog() == DialogResult.Yes)
			{
				this.IsRegistered = MyRegistrationForm.IsRegistered;
				this.regkey = MyRegistrationForm.Key;
                RegistryKey vkey2;
				RegistryKey vkey1 = Registry.CurrentUser.OpenSubKey("Software", true);
				try
				{
					vkey2 = vkey1.OpenSubKey("LorlaVan\\DataBuster", true);
				}
				catch (Exception)
				{
					vkey2 = vkey1.CreateSubKey("LorlaVan\\DataBuster");
					Interaction.MsgBox("YA CREE EL REGISTRO");
				}
				vkey2.SetValue("UserKey", this.regkey);
				this.LoadData();
			}
		}

		private void mnuSplit_Click(object sender, System.EventArgs e)
		{
			this.ContextViewMenu.MenuItems[0].Checked = false;
			this.ContextViewMenu.MenuItems[1].Checked = false;
			this.ContextViewMenu.MenuItems[2].Checked = true;
			this.lstTables.Left = 0;
			this.lstTables.Top = 0;
			this.lstTables.Height = 132;
			
			this.LstForms.Left = 0; 
			this.LstForms.Top = 136; 
			this.LstForms.Height = 132;
			
			this.lstTables.Visible = true;
			this.LstForms.Visible = true;
		}

		private void mnuViewForms_Click(object sender, System.EventArgs e)
		{
			this.ContextViewMenu.MenuItems[0].Checked = false;
			this.ContextViewMenu.MenuItems[1].Checked = true;
			this.ContextViewMenu.MenuItems[2].Checked = false;
			this.lstTables.Visible = false;
			this.LstForms.Left = 0; 
			this.LstForms.Top = 0; 
			this.LstForms.Height = 272;
			this.LstForms.Visible = true;
		}

		private void mnuViewTables_Click(object sender, System.EventArgs e)
		{
			this.ContextViewMenu.MenuItems[0].Checked = true;
			this.ContextViewMenu.MenuItems[1].Checked = false;
			this.ContextViewMenu.MenuItems[2].Checked = false;
			this.LstForms.Visible = false;
			this.lstTables.Left = 0;
			this.lstTables.Top = 0;
			this.lstTables.Height = 272;
			this.lstTables.Visible = true;
		}

		private void LstForms_ItemActivate(object sender, System.EventArgs e)
		{
			if (LstForms.SelectedIndices.Count == 1)
			{
				string vformName = LstForms.FocusedItem.Text;
				frmEdit FormEditor = new frmEdit(this);
				FormEditor.LoadForm(vformName);
			}
		}

		private void MEN_DropTable_Click(object sender, System.EventArgs e)
		{
			if (this.lstTables.SelectedIndices.Count == 1)
			{
				System.Windows.Forms.DialogResult answer = MessageBox.Show("Dropping a table deletes a database table from a device and destroys all data it contains. It is an irreversible process, so use this option with care." + "     Are you sure, you want to delete the '"+ this.lstTables.Items[this.lstTables.SelectedIndices[0]].Text + "' Table?",
					"Drop Table", 
					MessageBoxButtons.OKCancel, 
					MessageBoxIcon.Warning, 
					MessageBoxDefaultButton.Button2);
				if (answer==System.Windows.Forms.DialogResult.OK)
				{	
					string command = "DROP Table '" + EscapeSql(this.lstTables.Items[this.lstTables.SelectedIndices[0]].Text) + "'";
					this.cnDataFile.Execute(command);
					this.ListTables();
				}
			}
		}

		private void mnuDropForm_Click(object sender, System.EventArgs e)
		{
			if (LstForms.SelectedIndices.Count == 1)
			{
				string vformName = LstForms.Items[LstForms.SelectedIndices[0]].Text;
				System.Windows.Forms.DialogResult answer = MessageBox.Show("Are you sure, you want to delete the '"+vformName+"' Form?",
					"Delete Form", 
					MessageBoxButtons.YesNo, 
					MessageBoxIcon.Question, 
					MessageBoxDefaultButton.Button1);

				if (answer==System.Windows.Forms.DialogResult.Yes)
				{	
					DeleteForm();
				}
			}
		}

		private void mnuDropDatabase_Click(object sender, System.EventArgs e)
		{
			dropDatabase();
		}

		private void mnuFormProperties_Click(object sender, System.EventArgs e)
		{
			if (LstForms.SelectedIndices.Count == 1)
			{
				string vformName = LstForms.Items[LstForms.SelectedIndices[0]].Text;
				GetFormInfo(vformName);
			}
		}

		private void btnCloseInfo_Click(object sender, System.EventArgs e)
		{
			frmInfo.Visible = false;
		}

		private void MenuItem1_Click(object sender, System.EventArgs e)
		{
			TableProperties();
		}

		[DllImport("Core.dll",EntryPoint="GetForegroundWindowW",ExactSpelling=true,CharSet=CharSet.Ansi,SetLastError=true)] 
		public static extern IntPtr GetForegroundWindowW();
		[DllImport("Core.dll",EntryPoint="FindWindowW", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true)] 
		public static extern IntPtr FindWindowW([MarshalAs(UnmanagedType.VBByRefStr)] ref string ClassName,[MarshalAs(UnmanagedType.VBByRefStr)] ref string WindowName);

		private void MenuItem37_Click(object sender, System.EventArgs e)
		{
			clsHelp.ProcessInfo pInfo;
			string helpfile = "peghelp.exe";
			pInfo= new clsHelp.ProcessInfo();
			clsHelp.CreateProcess(helpfile, @"\Windows\databuster.htm#index", pInfo);
		}
	}
} 
