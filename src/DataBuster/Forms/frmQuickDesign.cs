#pragma warning disable 0114, 108, 169, 162
namespace DataBuster
{
	using System;
	using System.Runtime.CompilerServices;
	
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using System.Diagnostics;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	public partial class frmQuickDesign : System.Windows.Forms.Form
	{
		
		
		[AccessedThroughProperty("LstForms")]
		private ListView _LstForms;
		
		[AccessedThroughProperty("ColumnHeader1")]
		private ColumnHeader _ColumnHeader1;
		
		[AccessedThroughProperty("MenuBar")]
		private MainMenu _MenuBar;
		
		[AccessedThroughProperty("Panel3")]
		private Panel _Panel3;
		
		[AccessedThroughProperty("InputPanel1")]
		private Microsoft.WindowsCE.Forms.InputPanel _InputPanel1;
		
		[AccessedThroughProperty("mnuOpenForm")]
		private MenuItem _mnuOpenForm;
		
		[AccessedThroughProperty("btnCancelCreate")]
		private Button _btnCancelCreate;
		
		[AccessedThroughProperty("Label8")]
		private Label _Label8;
		
		[AccessedThroughProperty("btnCreateForm")]
		private Button _btnCreateForm;
		
		[AccessedThroughProperty("MenuItem7")]
		private MenuItem _MenuItem7;
		
		[AccessedThroughProperty("btnCancelOpenForm")]
		private Button _btnCancelOpenForm;
		
		[AccessedThroughProperty("cboTables")]
		private ComboBox _cboTables;
		
		[AccessedThroughProperty("mnuNewForm")]
		private MenuItem _mnuNewForm;
		
		[AccessedThroughProperty("pB")]
		private Panel _pB;
		
		[AccessedThroughProperty("btnOpenForm")]
		private Button _btnOpenForm;
		
		[AccessedThroughProperty("lblFrmTitle")]
		private Label _lblFrmTitle;
		
		[AccessedThroughProperty("pBL")]
		private Panel _pBL;
		
		[AccessedThroughProperty("pBR")]
		private Panel _pBR;
		
		[AccessedThroughProperty("pL")]
		private Panel _pL;
		
		[AccessedThroughProperty("btnCloseOpenForm")]
		private Button _btnCloseOpenForm;
		
		[AccessedThroughProperty("pTR")]
		private Panel _pTR;
		
		[AccessedThroughProperty("Panel4")]
		private Panel _Panel4;
		
		[AccessedThroughProperty("pM")]
		private Panel _pM;
		
		[AccessedThroughProperty("pR")]
		private Panel _pR;
		
		[AccessedThroughProperty("frmOpen")]
		private Panel _frmOpen;
		
		[AccessedThroughProperty("pT")]
		private Panel _pT;
		
		[AccessedThroughProperty("pTL")]
		private Panel _pTL;
		
		[AccessedThroughProperty("DetailView1")]
		private Resco.Controls.DetailView _DetailView1;
		
		[AccessedThroughProperty("ColorDialog")]
		private InTheHand.Windows.Forms.ColorDialog _ColorDialog;
		
		[AccessedThroughProperty("txtNewFrmName")]
		private TextBox _txtNewFrmName;
		
		[AccessedThroughProperty("mnuCerrarFrm")]
		private MenuItem _mnuCerrarFrm;
		
		[AccessedThroughProperty("mnuEditFields")]
		private MenuItem _mnuEditFields;
		
		[AccessedThroughProperty("frmSettings")]
		private Panel _frmSettings;
		
		[AccessedThroughProperty("DVForm")]
		private Resco.Controls.DetailView _DVForm;
		
		[AccessedThroughProperty("MenuItem4")]
		private MenuItem _MenuItem4;
		
		[AccessedThroughProperty("Panel11")]
		private Panel _Panel11;
		
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		
		[AccessedThroughProperty("MenuItem3")]
		private MenuItem _MenuItem3;
		
		[AccessedThroughProperty("lstProperties")]
		private ListView _lstProperties;
		
		[AccessedThroughProperty("clmFieldName")]
		private ColumnHeader _clmFieldName;
		
		[AccessedThroughProperty("clmType")]
		private ColumnHeader _clmType;
		
		[AccessedThroughProperty("imgTool")]
		private ImageList _imgTool;
		
		[AccessedThroughProperty("clmSize")]
		private ColumnHeader _clmSize;
		
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		
		[AccessedThroughProperty("MenuItem2")]
		private MenuItem _MenuItem2;
		
		[AccessedThroughProperty("MenuItem1")]
		private MenuItem _MenuItem1;
		
		[AccessedThroughProperty("MenuItem6")]
		private MenuItem _MenuItem6;
		
		private clsLabel lbl;
		private frmMain m_Parent;
		private string m_TableName;
		
		internal InTheHand.AdoceNet.Recordset rsActiveTable;
		
		internal InTheHand.AdoceNet.Recordset rsMax;
		
		internal InTheHand.AdoceNet.Recordset rsFormTable;
		
		internal InTheHand.AdoceNet.Recordset rsControlTable;
		
		private InTheHand.AdoceNet.Recordset rsTable;
		
		private int Id;
		
		private string FormName;
		
		private int FormId;
		
		private System.Drawing.Color colLabel;
		
		private const int GridSize = 8;
		
		private const int HandleSize = 8;
		
		private System.Windows.Forms.Form CurFrm;
		
		private System.Windows.Forms.Control CurCtl;
		
		private bool bSizing;
		
		private long lStartX;
		
		private long lStartY;
		
		private long rc_Left;
		private long rc_Top;
		private long rc_Right;
		private long rc_Bottom;
		
		private long sizerc_Left;
		private long sizerc_Top;
		private long sizerc_Right;
		private long sizerc_Bottom;
		
		private bool bErase;
		
		private string[] lista;
		
		private int[] itemIdx;
		
		private bool DisableEvents;
		
		private bool DBOpen;
		
		public frmQuickDesign(Form Parent) : base()
		{
			base.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmQuickDesign_MouseUp);
			base.Closed += new System.EventHandler(this.frmQuickDesign_Closed);
			base.Closing += new System.ComponentModel.CancelEventHandler(this.frmQuickDesign_Closing);
			base.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmQuickDesign_KeyUp);
			base.Load += new System.EventHandler(this.frmQuickDesign_Load);
			
			//This call is required by the Windows Form Designer.
			DisableEvents = false;
			DBOpen = false;
			InitializeComponent();
			
			//Add any initialization after the InitializeComponent() call
			this.m_Parent = (frmMain) Parent;
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		
		internal virtual Microsoft.WindowsCE.Forms.InputPanel InputPanel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _InputPanel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_InputPanel1 != null)
				{
					_InputPanel1.EnabledChanged -= new System.EventHandler(this.InputPanel1_EnabledChanged);
				}
				_InputPanel1 = value;
				if (_InputPanel1 != null)
				{
					_InputPanel1.EnabledChanged += new System.EventHandler(this.InputPanel1_EnabledChanged);
				}
			}
		}
		
		internal virtual MainMenu MenuBar
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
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
		
		internal virtual MenuItem MenuItem1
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
		
		internal virtual Panel Panel3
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
		
		internal virtual Label lblFrmTitle
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblFrmTitle;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lblFrmTitle != null)
				{
				}
				_lblFrmTitle = value;
				if (_lblFrmTitle != null)
				{
				}
			}
		}
		
		internal virtual Panel Panel4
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
		
		internal virtual Button btnCancelCreate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnCancelCreate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCancelCreate != null)
				{
					_btnCancelCreate.Click -= new System.EventHandler(this.btnCancelCreate_Click_1);
				}
				_btnCancelCreate = value;
				if (_btnCancelCreate != null)
				{
					_btnCancelCreate.Click += new System.EventHandler(this.btnCancelCreate_Click_1);
				}
			}
		}
		
		internal virtual Button btnCreateForm
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnCreateForm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCreateForm != null)
				{
					_btnCreateForm.Click -= new System.EventHandler(this.btnCreateForm_Click);
				}
				_btnCreateForm = value;
				if (_btnCreateForm != null)
				{
					_btnCreateForm.Click += new System.EventHandler(this.btnCreateForm_Click);
				}
			}
		}
		
		internal virtual Label Label2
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
		
		internal virtual Label Label1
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
		
		internal virtual ComboBox cboTables
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboTables;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboTables != null)
				{
				}
				_cboTables = value;
				if (_cboTables != null)
				{
				}
			}
		}
		
		internal virtual MenuItem mnuNewForm
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _mnuNewForm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuNewForm != null)
				{
					_mnuNewForm.Click -= new System.EventHandler(this.mnuNewForm_Click);
				}
				_mnuNewForm = value;
				if (_mnuNewForm != null)
				{
					_mnuNewForm.Click += new System.EventHandler(this.mnuNewForm_Click);
				}
			}
		}
		
		internal virtual Panel pB
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pB;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_pB != null)
				{
					_pB.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.pB_MouseUp);
					_pB.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.pB_MouseMove);
					_pB.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.pB_MouseDown);
				}
				_pB = value;
				if (_pB != null)
				{
					_pB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pB_MouseUp);
					_pB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pB_MouseMove);
					_pB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pB_MouseDown);
				}
			}
		}
		
		internal virtual Panel pBL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pBL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_pBL != null)
				{
					_pBL.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.pBL_MouseMove);
					_pBL.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.pBL_MouseUp);
					_pBL.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.pBL_MouseDown);
				}
				_pBL = value;
				if (_pBL != null)
				{
					_pBL.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBL_MouseMove);
					_pBL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBL_MouseUp);
					_pBL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBL_MouseDown);
				}
			}
		}
		
		internal virtual Panel pBR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pBR;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_pBR != null)
				{
					_pBR.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.pBR_MouseMove);
					_pBR.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.pBR_MouseUp);
					_pBR.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.pBR_MouseDown);
				}
				_pBR = value;
				if (_pBR != null)
				{
					_pBR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBR_MouseMove);
					_pBR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBR_MouseUp);
					_pBR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBR_MouseDown);
				}
			}
		}
		
		internal virtual Panel pL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_pL != null)
				{
					_pL.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.pL_MouseMove);
					_pL.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.pL_MouseUp);
					_pL.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.pL_MouseDown);
				}
				_pL = value;
				if (_pL != null)
				{
					_pL.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pL_MouseMove);
					_pL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pL_MouseUp);
					_pL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pL_MouseDown);
				}
			}
		}
		
		internal virtual Panel pTR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pTR;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_pTR != null)
				{
					_pTR.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.pTR_MouseMove);
					_pTR.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.pTR_MouseUp);
					_pTR.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.pTR_MouseDown);
				}
				_pTR = value;
				if (_pTR != null)
				{
					_pTR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pTR_MouseMove);
					_pTR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pTR_MouseUp);
					_pTR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pTR_MouseDown);
				}
			}
		}
		
		internal virtual Panel pM
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pM;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_pM != null)
				{
					_pM.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.pM_MouseMove);
					_pM.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.pM_MouseUp);
					_pM.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.pM_MouseDown);
				}
				_pM = value;
				if (_pM != null)
				{
					_pM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pM_MouseMove);
					_pM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pM_MouseUp);
					_pM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pM_MouseDown);
				}
			}
		}
		
		internal virtual Panel pR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pR;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_pR != null)
				{
					_pR.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.pR_MouseMove);
					_pR.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.pR_MouseUp);
					_pR.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.pR_MouseDown);
				}
				_pR = value;
				if (_pR != null)
				{
					_pR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pR_MouseMove);
					_pR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pR_MouseUp);
					_pR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pR_MouseDown);
				}
			}
		}
		
		internal virtual Panel pT
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pT;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_pT != null)
				{
					_pT.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.pT_MouseMove);
					_pT.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.pT_MouseUp);
					_pT.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.pT_MouseDown);
				}
				_pT = value;
				if (_pT != null)
				{
					_pT.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pT_MouseMove);
					_pT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pT_MouseUp);
					_pT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pT_MouseDown);
				}
			}
		}
		
		internal virtual Panel pTL
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pTL;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_pTL != null)
				{
					_pTL.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.pTL_MouseMove);
					_pTL.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.pTL_MouseUp);
					_pTL.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.pTL_MouseDown);
				}
				_pTL = value;
				if (_pTL != null)
				{
					_pTL.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pTL_MouseMove);
					_pTL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pTL_MouseUp);
					_pTL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pTL_MouseDown);
				}
			}
		}
		
		internal virtual Resco.Controls.DetailView DetailView1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _DetailView1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_DetailView1 != null)
				{
					_DetailView1.LostFocus -= new System.EventHandler(this.DetailView1_LostFocus);
					_DetailView1.Click -= new System.EventHandler(this.DetailView1_Click_1);
				}
				_DetailView1 = value;
				if (_DetailView1 != null)
				{
					_DetailView1.LostFocus += new System.EventHandler(this.DetailView1_LostFocus);
					_DetailView1.Click += new System.EventHandler(this.DetailView1_Click_1);
				}
			}
		}
		
		internal virtual MenuItem mnuOpenForm
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _mnuOpenForm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuOpenForm != null)
				{
					_mnuOpenForm.Click -= new System.EventHandler(this.mnuOpenForm_Click);
				}
				_mnuOpenForm = value;
				if (_mnuOpenForm != null)
				{
					_mnuOpenForm.Click += new System.EventHandler(this.mnuOpenForm_Click);
				}
			}
		}
		
		internal virtual InTheHand.Windows.Forms.ColorDialog ColorDialog
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ColorDialog;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ColorDialog != null)
				{
				}
				_ColorDialog = value;
				if (_ColorDialog != null)
				{
				}
			}
		}
		
		internal virtual TextBox txtNewFrmName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtNewFrmName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtNewFrmName != null)
				{
				}
				_txtNewFrmName = value;
				if (_txtNewFrmName != null)
				{
				}
			}
		}
		
		internal virtual MenuItem mnuCerrarFrm
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _mnuCerrarFrm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuCerrarFrm != null)
				{
					_mnuCerrarFrm.Click -= new System.EventHandler(this.mnuCerrarFrm_Click);
				}
				_mnuCerrarFrm = value;
				if (_mnuCerrarFrm != null)
				{
					_mnuCerrarFrm.Click += new System.EventHandler(this.mnuCerrarFrm_Click);
				}
			}
		}
		
		internal virtual MenuItem MenuItem2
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
		
		internal virtual MenuItem mnuEditFields
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _mnuEditFields;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_mnuEditFields != null)
				{
					_mnuEditFields.Click -= new System.EventHandler(this.mnuEditFields_Click);
				}
				_mnuEditFields = value;
				if (_mnuEditFields != null)
				{
					_mnuEditFields.Click += new System.EventHandler(this.mnuEditFields_Click);
				}
			}
		}
		
		internal virtual MenuItem MenuItem3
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
				}
				_MenuItem3 = value;
				if (_MenuItem3 != null)
				{
				}
			}
		}
		
		internal virtual MenuItem MenuItem4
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
					_MenuItem4.Click -= new System.EventHandler(this.MenuItem4_Click);
				}
				_MenuItem4 = value;
				if (_MenuItem4 != null)
				{
					_MenuItem4.Click += new System.EventHandler(this.MenuItem4_Click);
				}
			}
		}
		
		internal virtual Panel frmSettings
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _frmSettings;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_frmSettings != null)
				{
				}
				_frmSettings = value;
				if (_frmSettings != null)
				{
				}
			}
		}
		
		internal virtual Resco.Controls.DetailView DVForm
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _DVForm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_DVForm != null)
				{
					_DVForm.Click -= new System.EventHandler(this.DVForm_Click);
					_DVForm.ItemValidating -= new Resco.Controls.ItemValidatingEventHandler(this.DVForm_ItemValidating);
					_DVForm.ItemChanged -= new Resco.Controls.ItemEventHandler(this.DVForm_ItemChanged);
					_DVForm.PageChanging -= new Resco.Controls.PageChangingEventHandler(this.DVForm_PageChanging);
					_DVForm.ItemLostFocus -= new Resco.Controls.ItemEventHandler(this.DVForm_ItemLostFocus);
					_DVForm.ItemClick -= new Resco.Controls.ItemEventHandler(this.DVForm_ItemClick);
					_DVForm.ItemGotFocus -= new Resco.Controls.ItemEventHandler(this.DVForm_ItemGotFocus);
				}
				_DVForm = value;
				if (_DVForm != null)
				{
					_DVForm.Click += new System.EventHandler(this.DVForm_Click);
					_DVForm.ItemValidating += new Resco.Controls.ItemValidatingEventHandler(this.DVForm_ItemValidating);
					_DVForm.ItemChanged += new Resco.Controls.ItemEventHandler(this.DVForm_ItemChanged);
					_DVForm.PageChanging += new Resco.Controls.PageChangingEventHandler(this.DVForm_PageChanging);
					_DVForm.ItemLostFocus += new Resco.Controls.ItemEventHandler(this.DVForm_ItemLostFocus);
					_DVForm.ItemClick += new Resco.Controls.ItemEventHandler(this.DVForm_ItemClick);
					_DVForm.ItemGotFocus += new Resco.Controls.ItemEventHandler(this.DVForm_ItemGotFocus);
				}
			}
		}
		
		internal virtual Panel frmOpen
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _frmOpen;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_frmOpen != null)
				{
				}
				_frmOpen = value;
				if (_frmOpen != null)
				{
				}
			}
		}
		
		internal virtual Button btnCloseOpenForm
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnCloseOpenForm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCloseOpenForm != null)
				{
					_btnCloseOpenForm.Click -= new System.EventHandler(this.btnCloseOpenForm_Click);
				}
				_btnCloseOpenForm = value;
				if (_btnCloseOpenForm != null)
				{
					_btnCloseOpenForm.Click += new System.EventHandler(this.btnCloseOpenForm_Click);
				}
			}
		}
		
		internal virtual Label Label8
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
		
		internal virtual Panel Panel11
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Panel11 != null)
				{
				}
				_Panel11 = value;
				if (_Panel11 != null)
				{
				}
			}
		}
		
		internal virtual ListView LstForms
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _LstForms;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_LstForms != null)
				{
				}
				_LstForms = value;
				if (_LstForms != null)
				{
				}
			}
		}
		
		internal virtual Button btnCancelOpenForm
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnCancelOpenForm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCancelOpenForm != null)
				{
					_btnCancelOpenForm.Click -= new System.EventHandler(this.btnCancelOpenForm_Click);
				}
				_btnCancelOpenForm = value;
				if (_btnCancelOpenForm != null)
				{
					_btnCancelOpenForm.Click += new System.EventHandler(this.btnCancelOpenForm_Click);
				}
			}
		}
		
		internal virtual Button btnOpenForm
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnOpenForm;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnOpenForm != null)
				{
					_btnOpenForm.Click -= new System.EventHandler(this.btnOpenForm_Click);
				}
				_btnOpenForm = value;
				if (_btnOpenForm != null)
				{
					_btnOpenForm.Click += new System.EventHandler(this.btnOpenForm_Click);
				}
			}
		}
		
		internal virtual ColumnHeader ColumnHeader1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ColumnHeader1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ColumnHeader1 != null)
				{
				}
				_ColumnHeader1 = value;
				if (_ColumnHeader1 != null)
				{
				}
			}
		}
		
		internal virtual ImageList imgTool
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _imgTool;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_imgTool != null)
				{
				}
				_imgTool = value;
				if (_imgTool != null)
				{
				}
			}
		}
		
		internal virtual MenuItem MenuItem6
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
					_MenuItem6.Click -= new System.EventHandler(this.MenuItem6_Click);
				}
				_MenuItem6 = value;
				if (_MenuItem6 != null)
				{
					_MenuItem6.Click += new System.EventHandler(this.MenuItem6_Click);
				}
			}
		}
		
		internal virtual MenuItem MenuItem7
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
					_MenuItem7.Click -= new System.EventHandler(this.MenuItem7_Click);
				}
				_MenuItem7 = value;
				if (_MenuItem7 != null)
				{
					_MenuItem7.Click += new System.EventHandler(this.MenuItem7_Click);
				}
			}
		}
		
		internal virtual ListView lstProperties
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
				}
				_lstProperties = value;
				if (_lstProperties != null)
				{
				}
			}
		}
		
		internal virtual ColumnHeader clmFieldName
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
		
		internal virtual ColumnHeader clmType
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
		
		internal virtual ColumnHeader clmSize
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
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]private void InitializeComponent()
		{
			Resco.Controls.Item Item2;
			Resco.Controls.Item Item3;
			Resco.Controls.Item Item4;
			Resco.Controls.ItemCheckBox ItemCheckBox1;
			Resco.Controls.ItemComboBox ItemComboBox1;
			Resco.Controls.ItemComboBox ItemComboBox2;
			Resco.Controls.ItemLink ItemLink1;
			Resco.Controls.ItemLink ItemLink2;
			Resco.Controls.ItemLink ItemLink3;
			Resco.Controls.ItemLink ItemLink4;
			Resco.Controls.ItemLink ItemLink5;
			Resco.Controls.ItemLink ItemLink6;
			Resco.Controls.ItemNumeric ItemNumeric1;
			Resco.Controls.ItemNumeric ItemNumeric2;
			Resco.Controls.ItemNumeric ItemNumeric3;
			Resco.Controls.ItemPageBreak ItemPageBreak1;
			Resco.Controls.ItemPageBreak ItemPageBreak2;
			Resco.Controls.ItemPageBreak ItemPageBreak3;
			Resco.Controls.ItemTextBox ItemTextBox1;
			Resco.Controls.ItemTextBox ItemTextBox2;
			Resco.Controls.ItemTextBox ItemTextBox3;
			Resco.Controls.ItemTextBox ItemTextBox4;
			Resco.Controls.ItemTextBox ItemTextBox5;
			Resco.Controls.ItemTextBox ItemTextBox6;
			Resco.Controls.ItemTextBox ItemTextBox7;
			Resco.Controls.ItemTextBox ItemTextBox8;
			Resco.Controls.ItemTextBox ItemTextBox9;
			ItemTextBox1 = new Resco.Controls.ItemTextBox();
			ItemTextBox2 = new Resco.Controls.ItemTextBox();
			ItemNumeric1 = new Resco.Controls.ItemNumeric();
			ItemNumeric2 = new Resco.Controls.ItemNumeric();
			ItemLink1 = new Resco.Controls.ItemLink();
			ItemLink2 = new Resco.Controls.ItemLink();
			ItemTextBox3 = new Resco.Controls.ItemTextBox();
			ItemPageBreak1 = new Resco.Controls.ItemPageBreak();
			ItemTextBox4 = new Resco.Controls.ItemTextBox();
			ItemTextBox5 = new Resco.Controls.ItemTextBox();
			ItemComboBox1 = new Resco.Controls.ItemComboBox();
			ItemComboBox2 = new Resco.Controls.ItemComboBox();
			Item2 = new Resco.Controls.Item();
			ItemTextBox6 = new Resco.Controls.ItemTextBox();
			ItemLink3 = new Resco.Controls.ItemLink();
			ItemLink4 = new Resco.Controls.ItemLink();
			ItemPageBreak2 = new Resco.Controls.ItemPageBreak();
			Item3 = new Resco.Controls.Item();
			ItemTextBox7 = new Resco.Controls.ItemTextBox();
			ItemNumeric3 = new Resco.Controls.ItemNumeric();
			ItemCheckBox1 = new Resco.Controls.ItemCheckBox();
			ItemLink5 = new Resco.Controls.ItemLink();
			ItemLink6 = new Resco.Controls.ItemLink();
			ItemTextBox8 = new Resco.Controls.ItemTextBox();
			ItemTextBox9 = new Resco.Controls.ItemTextBox();
			ItemPageBreak3 = new Resco.Controls.ItemPageBreak();
			Item4 = new Resco.Controls.Item();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmQuickDesign));
			this.InputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.MenuBar = new System.Windows.Forms.MainMenu();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuNewForm = new System.Windows.Forms.MenuItem();
			this.mnuOpenForm = new System.Windows.Forms.MenuItem();
			this.mnuCerrarFrm = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuEditFields = new System.Windows.Forms.MenuItem();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.MenuItem6 = new System.Windows.Forms.MenuItem();
			this.MenuItem7 = new System.Windows.Forms.MenuItem();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.lblFrmTitle = new System.Windows.Forms.Label();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.txtNewFrmName = new System.Windows.Forms.TextBox();
			this.btnCancelCreate = new System.Windows.Forms.Button();
			this.btnCreateForm = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.cboTables = new System.Windows.Forms.ComboBox();
			this.pB = new System.Windows.Forms.Panel();
			this.pBL = new System.Windows.Forms.Panel();
			this.pBR = new System.Windows.Forms.Panel();
			this.pL = new System.Windows.Forms.Panel();
			this.pTR = new System.Windows.Forms.Panel();
			this.pM = new System.Windows.Forms.Panel();
			this.pR = new System.Windows.Forms.Panel();
			this.pT = new System.Windows.Forms.Panel();
			this.pTL = new System.Windows.Forms.Panel();
			this.DetailView1 = new Resco.Controls.DetailView();
			this.ColorDialog = new InTheHand.Windows.Forms.ColorDialog();
			this.frmSettings = new System.Windows.Forms.Panel();
			this.DVForm = new Resco.Controls.DetailView();
			this.frmOpen = new System.Windows.Forms.Panel();
			this.btnCloseOpenForm = new System.Windows.Forms.Button();
			this.Label8 = new System.Windows.Forms.Label();
			this.Panel11 = new System.Windows.Forms.Panel();
			this.LstForms = new System.Windows.Forms.ListView();
			this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.imgTool = new System.Windows.Forms.ImageList();
			this.btnCancelOpenForm = new System.Windows.Forms.Button();
			this.btnOpenForm = new System.Windows.Forms.Button();
			this.lstProperties = new System.Windows.Forms.ListView();
			this.clmFieldName = new System.Windows.Forms.ColumnHeader();
			this.clmType = new System.Windows.Forms.ColumnHeader();
			this.clmSize = new System.Windows.Forms.ColumnHeader();
			this.MenuBar.MenuItems.Add(this.MenuItem1);
			this.MenuBar.MenuItems.Add(this.MenuItem6);
			this.MenuBar.MenuItems.Add(this.MenuItem7);
			this.MenuItem1.MenuItems.Add(this.mnuNewForm);
			this.MenuItem1.MenuItems.Add(this.mnuOpenForm);
			this.MenuItem1.MenuItems.Add(this.mnuCerrarFrm);
			this.MenuItem1.MenuItems.Add(this.MenuItem2);
			this.MenuItem1.MenuItems.Add(this.mnuEditFields);
			this.MenuItem1.MenuItems.Add(this.MenuItem3);
			this.MenuItem1.MenuItems.Add(this.MenuItem4);
			//MenuItem1
			//
			this.MenuItem1.Text = "Menu";
			//mnuNewForm
			//
			this.mnuNewForm.Text = "New";
			//mnuOpenForm
			//
			this.mnuOpenForm.Text = "Open";
			//mnuCerrarFrm
			//
			this.mnuCerrarFrm.Text = "Close";
			//MenuItem2
			//
			this.MenuItem2.Text = "-";
			//mnuEditFields
			//
			this.mnuEditFields.Text = "Form Settings";
			//MenuItem3
			//
			this.MenuItem3.Text = "-";
			//MenuItem4
			//
			this.MenuItem4.Text = "Exit";
			//MenuItem6
			//
			this.MenuItem6.Enabled = false;
			this.MenuItem6.Text = "Apply";
			//MenuItem7
			//
			this.MenuItem7.Enabled = false;
			this.MenuItem7.Text = "Close";
			//Panel3
			//
			this.Panel3.BackColor = System.Drawing.Color.Blue;
			this.Panel3.Controls.Add(this.lblFrmTitle);
			this.Panel3.Controls.Add(this.Panel4);
			this.Panel3.Location = new System.Drawing.Point(536, 192);
			this.Panel3.Size = new System.Drawing.Size(224, 136);
			this.Panel3.Visible = false;
			//lblFrmTitle
			//
			this.lblFrmTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.lblFrmTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblFrmTitle.Location = new System.Drawing.Point(0, 3);
			this.lblFrmTitle.Size = new System.Drawing.Size(100, 16);
			this.lblFrmTitle.Text = "  New Form";
			//Panel4
			//
			this.Panel4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Panel4.Controls.Add(this.txtNewFrmName);
			this.Panel4.Controls.Add(this.btnCancelCreate);
			this.Panel4.Controls.Add(this.btnCreateForm);
			this.Panel4.Controls.Add(this.Label2);
			this.Panel4.Controls.Add(this.Label1);
			this.Panel4.Controls.Add(this.cboTables);
			this.Panel4.Location = new System.Drawing.Point(3, 22);
			this.Panel4.Size = new System.Drawing.Size(219, 112);
			//txtNewFrmName
			//
			this.txtNewFrmName.Location = new System.Drawing.Point(88, 40);
			this.txtNewFrmName.Size = new System.Drawing.Size(120, 20);
			this.txtNewFrmName.Text = "";
			//btnCancelCreate
			//
			this.btnCancelCreate.Location = new System.Drawing.Point(136, 80);
			this.btnCancelCreate.Text = "Cancel";
			//btnCreateForm
			//
			this.btnCreateForm.Location = new System.Drawing.Point(16, 80);
			this.btnCreateForm.Text = "Create";
			//Label2
			//
			this.Label2.Location = new System.Drawing.Point(8, 40);
			this.Label2.Size = new System.Drawing.Size(88, 20);
			this.Label2.Text = "Form Name :";
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(8, 8);
			this.Label1.Size = new System.Drawing.Size(48, 20);
			this.Label1.Text = "Table :";
			//cboTables
			//
			this.cboTables.Location = new System.Drawing.Point(88, 8);
			this.cboTables.Size = new System.Drawing.Size(120, 21);
			//pB
			//
			this.pB.Location = new System.Drawing.Point(8, 16);
			this.pB.Size = new System.Drawing.Size(8, 8);
			this.pB.Visible = false;
			//pBL
			//
			this.pBL.Location = new System.Drawing.Point(32, 16);
			this.pBL.Size = new System.Drawing.Size(8, 8);
			this.pBL.Visible = false;
			//pBR
			//
			this.pBR.Location = new System.Drawing.Point(56, 16);
			this.pBR.Size = new System.Drawing.Size(8, 8);
			this.pBR.Visible = false;
			//pL
			//
			this.pL.Location = new System.Drawing.Point(80, 16);
			this.pL.Size = new System.Drawing.Size(8, 8);
			this.pL.Visible = false;
			//pTR
			//
			this.pTR.Location = new System.Drawing.Point(104, 16);
			this.pTR.Size = new System.Drawing.Size(8, 8);
			this.pTR.Visible = false;
			//pM
			//
			this.pM.Location = new System.Drawing.Point(128, 16);
			this.pM.Size = new System.Drawing.Size(8, 8);
			this.pM.Visible = false;
			//pR
			//
			this.pR.Location = new System.Drawing.Point(152, 16);
			this.pR.Size = new System.Drawing.Size(8, 8);
			this.pR.Visible = false;
			//pT
			//
			this.pT.Location = new System.Drawing.Point(176, 16);
			this.pT.Size = new System.Drawing.Size(8, 8);
			this.pT.Visible = false;
			//pTL
			//
			this.pTL.Location = new System.Drawing.Point(200, 16);
			this.pTL.Size = new System.Drawing.Size(8, 8);
			this.pTL.Visible = false;
			//DetailView1
			//
			this.DetailView1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DetailView1.Location = new System.Drawing.Point(40, 56);
			this.DetailView1.Size = new System.Drawing.Size(144, 23);
			this.DetailView1.Visible = false;
			//ColorDialog
			//
			this.ColorDialog.AllowFullOpen = true;
			this.ColorDialog.Color = System.Drawing.Color.FromArgb(255, 255, 255);
			this.ColorDialog.FullOpen = false;
			//frmSettings
			//
			this.frmSettings.Controls.Add(this.DVForm);
			this.frmSettings.Location = new System.Drawing.Point(288, 8);
			this.frmSettings.Size = new System.Drawing.Size(240, 272);
			this.frmSettings.Visible = false;
			//DVForm
			//
			this.DVForm.ForeColor = System.Drawing.SystemColors.ControlText;
			Item2.Enabled = false;
			Item2.Height = 0;
			Item2.Label = "Form Details";
			Item2.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			Item2.LabelBackColor = System.Drawing.Color.PapayaWhip;
			Item2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Regular);
			Item2.LabelHeight = 32;
			Item2.Name = "txtTitle";
			Item2.Style = Resco.Controls.RescoItemStyle.Separator;
			Item2.Text = null;
			Item2.TextBackColor = System.Drawing.Color.PapayaWhip;
			ItemTextBox1.Enabled = false;
			ItemTextBox1.Label = "Form Name :";
			ItemTextBox1.Name = "txtFrmName";
			ItemTextBox1.Text = null;
			ItemTextBox2.Enabled = false;
			ItemTextBox2.Label = "Table Name :";
			ItemTextBox2.Name = "txtTableName";
			ItemTextBox2.Text = null;
			ItemNumeric1.Label = "Label Width :";
			ItemNumeric1.Name = "txtLabelW";
			ItemNumeric1.NumericValue = new System.Decimal(new int[] {
				50,
				0,
				0,
				0});
			ItemNumeric2.Label = "Label Sep. :";
			ItemNumeric2.Name = "txtLabelSep";
			ItemNumeric2.NumericValue = new System.Decimal(new int[] {
				8,
				0,
				0,
				0});
			ItemLink1.ButtonLike = true;
			ItemLink1.Label = "ForeColor :";
			ItemLink1.Name = "frmForeColor";
			ItemLink1.Text = null;
			ItemLink1.TextBackColor = System.Drawing.Color.Black;
			ItemLink2.ButtonLike = true;
			ItemLink2.Label = "BackColor :";
			ItemLink2.Name = "frmBackColor";
			ItemLink2.Text = null;
			ItemLink2.TextBackColor = System.Drawing.Color.White;
			ItemTextBox3.Height = 32;
			ItemTextBox3.Label = "Description :";
			ItemTextBox3.MultiLine = true;
			ItemTextBox3.Name = "txtComments";
			ItemTextBox3.Text = "Enter description Here";
			ItemPageBreak1.Text = null;
			ItemTextBox4.Height = 0;
			ItemTextBox4.Label = "Fields Details";
			ItemTextBox4.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			ItemTextBox4.LabelBackColor = System.Drawing.Color.MistyRose;
			ItemTextBox4.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Regular);
			ItemTextBox4.LabelHeight = 30;
			ItemTextBox4.Name = "FieldsTitle";
			ItemTextBox4.Style = Resco.Controls.RescoItemStyle.Separator;
			ItemTextBox4.Text = null;
			ItemTextBox5.Enabled = false;
			ItemTextBox5.Height = 0;
			ItemTextBox5.LabelHeight = 20;
			ItemTextBox5.Name = "Separator1";
			ItemTextBox5.Style = Resco.Controls.RescoItemStyle.Separator;
			ItemTextBox5.Text = null;
			ItemComboBox1.Label = "Field Name :";
			ItemComboBox1.Name = "cboFields";
			ItemComboBox2.Label = "Control :";
			ItemComboBox2.Name = "cboControls";
			ItemComboBox2.StringData = new string[] {
				"EditBox",
				"ComboBox",
				"CheckBox",
				"DateTime"};
			Item3.Enabled = false;
			Item3.Height = 0;
			Item3.Label = "Label";
			Item3.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			Item3.LabelBackColor = System.Drawing.Color.Thistle;
			Item3.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			Item3.LabelForeColor = System.Drawing.Color.Purple;
			Item3.LabelHeight = 16;
			Item3.Name = "LabelTitle";
			Item3.Style = Resco.Controls.RescoItemStyle.Separator;
			Item3.Text = null;
			ItemTextBox6.Label = "Label :";
			ItemTextBox6.Name = "txtLabel";
			ItemTextBox6.Text = null;
			ItemLink3.ButtonLike = true;
			ItemLink3.Label = "ForeColor :";
			ItemLink3.Name = "lblForeColor";
			ItemLink3.Text = null;
			ItemLink3.TextBackColor = System.Drawing.Color.Black;
			ItemLink4.ButtonLike = true;
			ItemLink4.Label = "BackColor :";
			ItemLink4.Name = "lblBackColor";
			ItemLink4.Text = null;
			ItemLink4.TextBackColor = System.Drawing.Color.White;
			ItemPageBreak2.Text = null;
			Item4.Enabled = false;
			Item4.Height = 0;
			Item4.Label = "Various";
			Item4.LabelAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			Item4.LabelBackColor = System.Drawing.Color.Thistle;
			Item4.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			Item4.LabelForeColor = System.Drawing.Color.Purple;
			Item4.LabelHeight = 16;
			Item4.Name = "VariousDisplay";
			Item4.Style = Resco.Controls.RescoItemStyle.Separator;
			Item4.Text = null;
			ItemTextBox7.Label = "Text :";
			ItemTextBox7.Name = "txtText";
			ItemTextBox7.Text = null;
			ItemNumeric3.Label = "Height :";
			ItemNumeric3.Minimum = new System.Decimal(new int[] {
				16,
				0,
				0,
				0});
			ItemNumeric3.Name = "txtHeight";
			ItemNumeric3.NumericValue = new System.Decimal(new int[] {
				16,
				0,
				0,
				0});
			ItemCheckBox1.Label = "MultiLine :";
			ItemCheckBox1.Name = "txtMultiLine";
			ItemCheckBox1.ThreeState = false;
			ItemLink5.ButtonLike = true;
			ItemLink5.Label = "ForeColor :";
			ItemLink5.Name = "txtForeColor";
			ItemLink5.Text = null;
			ItemLink5.TextBackColor = System.Drawing.Color.Black;
			ItemLink6.ButtonLike = true;
			ItemLink6.Label = "BackColor :";
			ItemLink6.Name = "txtBackColor";
			ItemLink6.Text = null;
			ItemLink6.TextBackColor = System.Drawing.Color.White;
			ItemTextBox8.Enabled = false;
			ItemTextBox8.Height = 32;
			ItemTextBox8.Label = "StringData :";
			ItemTextBox8.MultiLine = true;
			ItemTextBox8.Name = "txtStrData";
			ItemTextBox8.Text = null;
			ItemTextBox8.TextBackColor = System.Drawing.Color.WhiteSmoke;
			ItemTextBox8.WordWrap = true;
			ItemTextBox9.Enabled = false;
			ItemTextBox9.Height = 32;
			ItemTextBox9.Label = "SQL :";
			ItemTextBox9.MultiLine = true;
			ItemTextBox9.Name = "txtSQL";
			ItemTextBox9.Text = null;
			ItemTextBox9.TextBackColor = System.Drawing.Color.WhiteSmoke;
			ItemTextBox9.WordWrap = true;
			ItemPageBreak3.Text = null;
			this.DVForm.Items.Add(Item2);
			this.DVForm.Items.Add(ItemTextBox1);
			this.DVForm.Items.Add(ItemTextBox2);
			this.DVForm.Items.Add(ItemNumeric1);
			this.DVForm.Items.Add(ItemNumeric2);
			this.DVForm.Items.Add(ItemLink1);
			this.DVForm.Items.Add(ItemLink2);
			this.DVForm.Items.Add(ItemTextBox3);
			this.DVForm.Items.Add(ItemPageBreak1);
			this.DVForm.Items.Add(ItemTextBox4);
			this.DVForm.Items.Add(ItemTextBox5);
			this.DVForm.Items.Add(ItemComboBox1);
			this.DVForm.Items.Add(ItemComboBox2);
			this.DVForm.Items.Add(Item3);
			this.DVForm.Items.Add(ItemTextBox6);
			this.DVForm.Items.Add(ItemLink3);
			this.DVForm.Items.Add(ItemLink4);
			this.DVForm.Items.Add(ItemPageBreak2);
			this.DVForm.Items.Add(Item4);
			this.DVForm.Items.Add(ItemTextBox7);
			this.DVForm.Items.Add(ItemNumeric3);
			this.DVForm.Items.Add(ItemCheckBox1);
			this.DVForm.Items.Add(ItemLink5);
			this.DVForm.Items.Add(ItemLink6);
			this.DVForm.Items.Add(ItemTextBox8);
			this.DVForm.Items.Add(ItemTextBox9);
			this.DVForm.Items.Add(ItemPageBreak3);
			this.DVForm.LabelWidth = 70;
			this.DVForm.Size = new System.Drawing.Size(240, 268);
			//frmOpen
			//
			this.frmOpen.BackColor = System.Drawing.Color.DarkBlue;
			this.frmOpen.Controls.Add(this.btnCloseOpenForm);
			this.frmOpen.Controls.Add(this.Label8);
			this.frmOpen.Controls.Add(this.Panel11);
			this.frmOpen.Location = new System.Drawing.Point(536, 8);
			this.frmOpen.Size = new System.Drawing.Size(232, 178);
			this.frmOpen.Visible = false;
			//btnCloseOpenForm
			//
			this.btnCloseOpenForm.Location = new System.Drawing.Point(214, 3);
			this.btnCloseOpenForm.Size = new System.Drawing.Size(16, 16);
			this.btnCloseOpenForm.Text = "X";
			//Label8
			//
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.Label8.ForeColor = System.Drawing.Color.Aqua;
			this.Label8.Location = new System.Drawing.Point(2, 3);
			this.Label8.Size = new System.Drawing.Size(72, 16);
			this.Label8.Text = "Open Form";
			//Panel11
			//
			this.Panel11.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Panel11.Controls.Add(this.LstForms);
			this.Panel11.Controls.Add(this.btnCancelOpenForm);
			this.Panel11.Controls.Add(this.btnOpenForm);
			this.Panel11.Location = new System.Drawing.Point(2, 22);
			this.Panel11.Size = new System.Drawing.Size(228, 154);
			//LstForms
			//
			this.LstForms.Columns.Add(this.ColumnHeader1);
			this.LstForms.Location = new System.Drawing.Point(5, 8);
			this.LstForms.Size = new System.Drawing.Size(219, 112);
			this.LstForms.SmallImageList = this.imgTool;
			this.LstForms.View = System.Windows.Forms.View.List;
			//ColumnHeader1
			//
			this.ColumnHeader1.Text = "Available Forms";
			this.ColumnHeader1.Width = 60;
			//imgTool
			//
			this.imgTool.Images.Add(((System.Drawing.Image) (resources.GetObject("resource"))));
			this.imgTool.Images.Add(((System.Drawing.Image) (resources.GetObject("resource1"))));
			this.imgTool.Images.Add(((System.Drawing.Image) (resources.GetObject("resource2"))));
			this.imgTool.Images.Add(((System.Drawing.Image) (resources.GetObject("resource3"))));
			this.imgTool.Images.Add(((System.Drawing.Image) (resources.GetObject("resource4"))));
			this.imgTool.Images.Add(((System.Drawing.Image) (resources.GetObject("resource5"))));
			this.imgTool.Images.Add(((System.Drawing.Image) (resources.GetObject("resource6"))));
			this.imgTool.Images.Add(((System.Drawing.Image) (resources.GetObject("resource7"))));
			this.imgTool.Images.Add(((System.Drawing.Image) (resources.GetObject("resource8"))));
			this.imgTool.ImageSize = new System.Drawing.Size(16, 16);
			//btnCancelOpenForm
			//
			this.btnCancelOpenForm.Location = new System.Drawing.Point(152, 128);
			this.btnCancelOpenForm.Text = "Cancel";
			//btnOpenForm
			//
			this.btnOpenForm.Location = new System.Drawing.Point(72, 128);
			this.btnOpenForm.Text = "Open";
			//lstProperties
			//
			this.lstProperties.Columns.Add(this.clmFieldName);
			this.lstProperties.Columns.Add(this.clmType);
			this.lstProperties.Columns.Add(this.clmSize);
			this.lstProperties.FullRowSelect = true;
			this.lstProperties.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstProperties.Location = new System.Drawing.Point(288, 296);
			this.lstProperties.Size = new System.Drawing.Size(242, 87);
			this.lstProperties.View = System.Windows.Forms.View.Details;
			this.lstProperties.Visible = false;
			//clmFieldName
			//
			this.clmFieldName.Text = "Field Name";
			this.clmFieldName.Width = 90;
			//clmType
			//
			this.clmType.Text = "DataType";
			this.clmType.Width = 70;
			//clmSize
			//
			this.clmSize.Text = "ColumnHeader";
			this.clmSize.Width = 50;
			//frmQuickDesign
			//
			this.ClientSize = new System.Drawing.Size(786, 369);
			this.Controls.Add(this.lstProperties);
			this.Controls.Add(this.frmOpen);
			this.Controls.Add(this.frmSettings);
			this.Controls.Add(this.pTL);
			this.Controls.Add(this.pT);
			this.Controls.Add(this.pR);
			this.Controls.Add(this.pM);
			this.Controls.Add(this.pTR);
			this.Controls.Add(this.pL);
			this.Controls.Add(this.pBR);
			this.Controls.Add(this.pBL);
			this.Controls.Add(this.pB);
			this.Controls.Add(this.DetailView1);
			this.Controls.Add(this.Panel3);
			this.Menu = this.MenuBar;
			this.MinimizeBox = false;
			this.Text = "Quick Form Design";
		}
		
		
		private void ListForms()
		{
			int I;
			ListViewItem LstItems;
			rsFormTable = new InTheHand.AdoceNet.Recordset();
			string Sql = "SELECT * FROM FFQuickForms ORDER BY ID ASC";
			rsFormTable.Open(Sql, m_Parent.Connection, InTheHand.AdoceNet.LockType.Optimistic);
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			LstForms.Items.Clear();
			checked
			{
				for (I = 0; I <= rsFormTable.Count - 1; I++)
				{
					LstItems = new ListViewItem();
					itemIdx = (int[]) Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(itemIdx, new int[I + 1]);
					LstItems.Text = Conversions.ToString(rsFormTable.Fields["FormName"].Value);
					LstItems.ImageIndex = 8;
					LstForms.Items.Add(LstItems);
					itemIdx[I] = Conversions.ToInteger(rsFormTable.Fields["Id"].Value);
					rsFormTable.MoveNext();
				}
			}

			rsFormTable.Close();
			rsFormTable.Dispose();
			Cursor.Current = Cursors.Default;
		}
		
		private void OpenFormCtl(string frmName)
		{
			int I;
			string[] lista;
			int[] stdCtl;
			rsControlTable = new InTheHand.AdoceNet.Recordset();
			string Sql = "SELECT * FROM FFQFSet WHERE FormName = '" + Strings.Replace(frmName, "'", "''") + "'" + " ORDER BY FldNum ASC";
			rsControlTable.Open(Sql, m_Parent.Connection, InTheHand.AdoceNet.LockType.Optimistic);
			DisableEvents = true;
			DetailView1.Visible = false;
			DetailView1.Items.Clear();
			((Resco.Controls.ItemComboBox) (DVForm.Items["cboFields"])).Clear();
			checked
			{
				for (I = 0; I <= rsControlTable.Count - 1; I++)
				{
					lista = new string[I + 1];
					stdCtl = new int[I + 1];
					lista[I] = Conversions.ToString(rsControlTable.Fields["FieldName"].Value);
					stdCtl[I] = Conversions.ToInteger(rsControlTable.Fields["CtlType"].Value);
					((Resco.Controls.ItemComboBox) (DVForm.Items["cboFields"])).Add(lista[I]);

					switch (Conversions.ToInteger(rsControlTable.Fields["CtlType"].Value))
					{
						case 0: 
						{
							Resco.Controls.ItemTextBox newITextBox = new Resco.Controls.ItemTextBox();
							DetailView1.Items.Add(newITextBox);
							newITextBox.Name = Conversions.ToString(rsControlTable.Fields["FieldName"].Value);
							newITextBox.Label = Conversions.ToString(rsControlTable.Fields["Label"].Value);
							newITextBox.LabelForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblForeColor"].Value));
							newITextBox.LabelBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblBackColor"].Value));
							newITextBox.Text = Conversions.ToString(rsControlTable.Fields["CtlText"].Value);
							newITextBox.TextForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextForeColor"].Value));
							newITextBox.TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextBackColor"].Value));
							break;
						}
						
						case 1: 
						{
							Resco.Controls.ItemComboBox newIComboBox = new Resco.Controls.ItemComboBox();
							DetailView1.Items.Add(newIComboBox);
							newIComboBox.Name = Conversions.ToString(rsControlTable.Fields["FieldName"].Value);
							newIComboBox.Label = Conversions.ToString(rsControlTable.Fields["Label"].Value);
							newIComboBox.LabelForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblForeColor"].Value));
							newIComboBox.LabelBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblBackColor"].Value));
							newIComboBox.TextForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextForeColor"].Value));
							newIComboBox.TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextBackColor"].Value));
							break;
						}
						
						case 2: 
						{
							Resco.Controls.ItemCheckBox newICheckBox = new Resco.Controls.ItemCheckBox();
							DetailView1.Items.Add(newICheckBox);
							newICheckBox.Name = Conversions.ToString(rsControlTable.Fields["FieldName"].Value);
							newICheckBox.Label = Conversions.ToString(rsControlTable.Fields["Label"].Value);
							newICheckBox.LabelForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblForeColor"].Value));
							newICheckBox.LabelBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblBackColor"].Value));
							newICheckBox.Text = Conversions.ToString(rsControlTable.Fields["CtlText"].Value);
							newICheckBox.TextForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextForeColor"].Value));
							newICheckBox.TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextBackColor"].Value));
							break;
						}
						
						case 3: 
						{
							Resco.Controls.ItemDateTime newIDateTime = new Resco.Controls.ItemDateTime();
							DetailView1.Items.Add(newIDateTime);
							newIDateTime.Name = Conversions.ToString(rsControlTable.Fields["FieldName"].Value);
							newIDateTime.Label = Conversions.ToString(rsControlTable.Fields["Label"].Value);
							newIDateTime.LabelForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblForeColor"].Value));
							newIDateTime.LabelBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblBackColor"].Value));
							newIDateTime.TextForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextForeColor"].Value));
							newIDateTime.TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextBackColor"].Value));
							break;
						}
						
						case 4: 
						{
							Resco.Controls.ItemDateTime gridCtl = new Resco.Controls.ItemDateTime();
							DetailView1.Items.Add(gridCtl);
							gridCtl.Name = Conversions.ToString(rsControlTable.Fields["FieldName"].Value);
							gridCtl.Label = Conversions.ToString(rsControlTable.Fields["Label"].Value);
							gridCtl.LabelForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblForeColor"].Value));
							gridCtl.LabelBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblBackColor"].Value));
							gridCtl.TextForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextForeColor"].Value));
							gridCtl.TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextBackColor"].Value));
							break;
						}
					}
					rsControlTable.MoveNext();
				}
			}
			
			DVForm.Items["cboFields"].LabelBackColor = Color.Transparent;
			DisableEvents = false;
		}
		
		private void ResetForm()
		{
			DetailView1.Items.Clear();
			DVForm.Items["txtFrmName"].Text = "";
			DVForm.Items["txtFrmName"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtTableName"].Text = "";
			DVForm.Items["txtTableName"].LabelBackColor = Color.Transparent;
			((Resco.Controls.ItemNumeric) (DVForm.Items["txtLabelW"])).NumericValue = 50m;
			DVForm.Items["txtLabelW"].LabelBackColor = Color.Transparent;
			((Resco.Controls.ItemNumeric) (DVForm.Items["txtLabelSep"])).NumericValue = 8m;
			DVForm.Items["txtLabelSep"].LabelBackColor = Color.Transparent;
			DVForm.Items["frmForeColor"].TextBackColor = Color.Black;
			DVForm.Items["frmForeColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["frmBackColor"].TextBackColor = Color.White;
			DVForm.Items["frmBackColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtComments"].Text = "";
			DVForm.Items["txtComments"].LabelBackColor = Color.Transparent;
			((Resco.Controls.ItemComboBox) (DVForm.Items["cboFields"])).Clear();
			DVForm.Items["cboFields"].LabelBackColor = Color.Transparent;
			((Resco.Controls.ItemComboBox) (DVForm.Items["cboControls"])).SelectedIndex = -1;
			DVForm.Items["cboControls"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtLabel"].Text = "";
			DVForm.Items["txtLabel"].LabelBackColor = Color.Transparent;
			DVForm.Items["lblForeColor"].TextBackColor = Color.Black;
			DVForm.Items["lblForeColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["lblBackColor"].TextBackColor = Color.White;
			DVForm.Items["lblBackColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtText"].Text = "";
			DVForm.Items["txtText"].LabelBackColor = Color.Transparent;
			((Resco.Controls.ItemNumeric) (DVForm.Items["txtHeight"])).NumericValue = 16m;
			DVForm.Items["txtHeight"].LabelBackColor = Color.Transparent;
			((Resco.Controls.ItemCheckBox) (DVForm.Items["txtMultiLine"])).Checked = false;
			DVForm.Items["txtMultiLine"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtForeColor"].TextBackColor = Color.Black;
			DVForm.Items["txtForeColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtBackColor"].TextBackColor = Color.White;
			DVForm.Items["txtBackColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtStrData"].Text = "";
			DVForm.Items["txtStrData"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtSQL"].Text = "";
			DVForm.Items["txtSQL"].LabelBackColor = Color.Transparent;
			DVForm.SelectedItem = null;
			rsFormTable.Close();
			rsFormTable.Dispose();
			rsControlTable.Close();
			rsControlTable.Dispose();
			BackColor = Color.White;
			ForeColor = Color.Black;
			DetailView1.BackColor = Color.White;
			DetailView1.ForeColor = Color.Black;
			DetailView1.Visible = false;
			DetailView1.AutoRefresh = true;
			DBOpen = false;
		}
		
		private void ShowForm()
		{
			int j;
			DetailView1.Visible = false;
			DetailView1.Items.Clear();
			Cursor.Current = Cursors.WaitCursor;
			rsFormTable.MoveFirst();
			DetailView1.LabelWidth = Conversions.ToInteger(rsFormTable.Fields["DVLblWidth"].Value);
			DetailView1.SeparatorWidth = Conversions.ToInteger(rsFormTable.Fields["DVSepWidth"].Value);
			DetailView1.Left = Conversions.ToInteger(rsFormTable.Fields["DVX"].Value);
			DetailView1.Top = Conversions.ToInteger(rsFormTable.Fields["DVY"].Value);
			DetailView1.Width = Conversions.ToInteger(rsFormTable.Fields["DVWidth"].Value);
			DetailView1.Height = Conversions.ToInteger(rsFormTable.Fields["DVHeight"].Value);
			DetailView1.ForeColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmForeColor"].Value));
			DetailView1.BackColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmBackColor"].Value));
			BackColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmBackColor"].Value));
			
			rsControlTable.MoveFirst();
			for (j = 0; j <= rsControlTable.Count - 1; j++)
			{
				switch (Conversions.ToInteger(rsControlTable.Fields["CtlType"].Value))
				{
					case 0: 
					{
						Resco.Controls.ItemTextBox newITextBox = new Resco.Controls.ItemTextBox();
						DetailView1.Items.Add(newITextBox);
						newITextBox.Name = Conversions.ToString(rsControlTable.Fields["FieldName"].Value);
						newITextBox.Label = Conversions.ToString(rsControlTable.Fields["Label"].Value);
						newITextBox.Height = Conversions.ToInteger(rsControlTable.Fields["CtlHeight"].Value);
						newITextBox.LabelForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblForeColor"].Value));
						newITextBox.LabelBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblBackColor"].Value));
						newITextBox.Text = Conversions.ToString(rsControlTable.Fields["CtlText"].Value);
						newITextBox.TextForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextForeColor"].Value));
						newITextBox.TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextBackColor"].Value));
						break;
					}
					case 1: 
					{
						Resco.Controls.ItemComboBox newIComboBox = new Resco.Controls.ItemComboBox();
						DetailView1.Items.Add(newIComboBox);
						newIComboBox.Name = Conversions.ToString(rsControlTable.Fields["FieldName"].Value);
						newIComboBox.Label = Conversions.ToString(rsControlTable.Fields["Label"].Value);
						newIComboBox.Height = Conversions.ToInteger(rsControlTable.Fields["CtlHeight"].Value);
						newIComboBox.LabelForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblForeColor"].Value));
						newIComboBox.LabelBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblBackColor"].Value));
						newIComboBox.TextForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextForeColor"].Value));
						newIComboBox.TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextBackColor"].Value));
						break;
					}
					case 2: 
					{
						Resco.Controls.ItemCheckBox newICheckBox = new Resco.Controls.ItemCheckBox();
						DetailView1.Items.Add(newICheckBox);
						newICheckBox.Name = Conversions.ToString(rsControlTable.Fields["FieldName"].Value);
						newICheckBox.Label = Conversions.ToString(rsControlTable.Fields["Label"].Value);
						newICheckBox.Height = Conversions.ToInteger(rsControlTable.Fields["CtlHeight"].Value);
						newICheckBox.LabelForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblForeColor"].Value));
						newICheckBox.LabelBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblBackColor"].Value));
						newICheckBox.Text = Conversions.ToString(rsControlTable.Fields["CtlText"].Value);
						newICheckBox.TextForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextForeColor"].Value));
						newICheckBox.TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextBackColor"].Value));
						break;
					}
					case 3: 
					{
						Resco.Controls.ItemDateTime newIDateTime = new Resco.Controls.ItemDateTime();
						DetailView1.Items.Add(newIDateTime);
						newIDateTime.Name = Conversions.ToString(rsControlTable.Fields["FieldName"].Value);
						newIDateTime.Label = Conversions.ToString(rsControlTable.Fields["Label"].Value);
						newIDateTime.Height = Conversions.ToInteger(rsControlTable.Fields["CtlHeight"].Value);
						newIDateTime.LabelForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblForeColor"].Value));
						newIDateTime.LabelBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblBackColor"].Value));
						newIDateTime.TextForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextForeColor"].Value));
						newIDateTime.TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextBackColor"].Value));
						break;
					}
					case 4: 
					{
						Resco.Controls.ItemDateTime gridCtl = new Resco.Controls.ItemDateTime();
						DetailView1.Items.Add(gridCtl);
						gridCtl.Name = Conversions.ToString(rsControlTable.Fields["FieldName"].Value);
						gridCtl.Label = Conversions.ToString(rsControlTable.Fields["Label"].Value);
						gridCtl.Height = Conversions.ToInteger(rsControlTable.Fields["CtlHeight"].Value);
						gridCtl.LabelForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblForeColor"].Value));
						gridCtl.LabelBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblBackColor"].Value));
						gridCtl.TextForeColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextForeColor"].Value));
						gridCtl.TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextBackColor"].Value));
						break;
					}
				}
				rsControlTable.MoveNext();
			}

			Cursor.Current = Cursors.Default;
			DetailView1.Visible = true;
		}
		
		private void frmQuickDesign_Load(object sender, System.EventArgs e)
		{
			frmSettings.Top = 0;
			frmSettings.Left = 0;
			lstProperties.Top = 0;
			lstProperties.Left = 0;
			MinimizeBox = false;
			pB.BackColor = Color.Blue;
			pBL.BackColor = Color.Blue;
			pBR.BackColor = Color.Blue;
			pL.BackColor = Color.Blue;
			pM.BackColor = Color.Blue;
			pR.BackColor = Color.Blue;
			pT.BackColor = Color.Blue;
			pTL.BackColor = Color.Blue;
			pTR.BackColor = Color.Blue;
			bSizing = false;
			bErase = false;
			lStartX = 0L;
			lStartY = 0L;
			rc_Left = 0L;
			rc_Top = 0L;
			rc_Right = 0L;
			rc_Bottom = 0L;
			sizerc_Left = 0L;
			sizerc_Top = 0L;
			sizerc_Right = 0L;
			sizerc_Bottom = 0L;
			checked
			{
				this.MenuBar.MenuItems[0].MenuItems[2].Enabled = false; //Close
				this.MenuBar.MenuItems[0].MenuItems[0].Enabled = true;  //New
				this.MenuBar.MenuItems[0].MenuItems[1].Enabled = true;  //Open
				this.MenuBar.MenuItems[0].MenuItems[2].Enabled = false; //Close
				this.MenuBar.MenuItems[0].MenuItems[4].Enabled = false; //Form Settings
				this.MenuBar.MenuItems[0].MenuItems[5].Enabled = false; //Separator
			}
		}

		private void CreateLabels(Control ctlOld, string txt)
		{
			lbl = new clsLabel();
			lbl.Location = ctlOld.Location;
			lbl.Size = ctlOld.Size;
			ctlOld.Parent.Controls.Add(lbl);
			ctlOld.Parent.Controls.Remove(ctlOld);
			lbl.BackColor = Color.Blue;
			lbl.ForeColor = Color.White;
		}
		
		private void SaveNewFormData()
		{
			int I;
			rsFormTable = new InTheHand.AdoceNet.Recordset();
			Id = MaxId();
			string sSql = "SELECT * FROM FFQuickForms ORDER BY ID ASC";
			rsFormTable.Open(sSql, m_Parent.Connection, InTheHand.AdoceNet.LockType.Optimistic);
			rsFormTable.AddNew();
			rsFormTable.Fields["Id"].Value = Id;
			rsFormTable.Fields["FormName"].Value = txtNewFrmName.Text;
			rsFormTable.Fields["chkTitle"].Value = true;
			rsFormTable.Fields["Title"].Value = txtNewFrmName.Text;
			rsFormTable.Fields["DBName"].Value = modGlobals.gcDBName;
			rsFormTable.Fields["TableName"].Value = cboTables.Text;
			rsFormTable.Fields["DVX"].Value = 0;
			rsFormTable.Fields["DVY"].Value = 10;
			rsFormTable.Fields["DVWidth"].Value = 240;
			rsFormTable.Fields["DVHeight"].Value = 192;
			rsFormTable.Fields["DVLblWidth"].Value = 50;
			rsFormTable.Fields["DVSepWidth"].Value = 8;
			rsFormTable.Fields["frmForeColor"].Value = DVForm.Items["frmForeColor"].TextBackColor.ToArgb();
			rsFormTable.Fields["frmBackColor"].Value = DVForm.Items["frmBackColor"].TextBackColor.ToArgb();
			rsFormTable.Fields["Description"].Value = "Enter Description Here";
			rsFormTable.Update();
			rsFormTable.Close();
			rsFormTable.Dispose();
			BackColor = Color.White;
			ForeColor = Color.Black;
			rsControlTable = new InTheHand.AdoceNet.Recordset();
			sSql = "SELECT * FROM FFQFSet";
			rsControlTable.Open(sSql, m_Parent.Connection, InTheHand.AdoceNet.LockType.Optimistic);
			checked
			{
				for (I = 0; I <= lstProperties.Items.Count - 1; I++)
				{
					rsControlTable.AddNew();
					rsControlTable.Fields["Id"].Value = Id;
					rsControlTable.Fields["FormName"].Value = txtNewFrmName.Text;
					rsControlTable.Fields["FldNum"].Value = I;
					rsControlTable.Fields["FieldName"].Value = lstProperties.Items[I].Text;
					rsControlTable.Fields["CtlType"].Value = 0;
					rsControlTable.Fields["Label"].Value = lstProperties.Items[I].Text + ":";
					rsControlTable.Fields["LblForeColor"].Value = DVForm.Items["lblForeColor"].TextBackColor.ToArgb();
					rsControlTable.Fields["LblBackColor"].Value = DVForm.Items["lblBackColor"].TextBackColor.ToArgb();
					rsControlTable.Fields["CtlMaxLenght"].Value = 0;
					rsControlTable.Fields["CtlHeight"].Value = 16;
					rsControlTable.Fields["CtlMultiLine"].Value = false;
					rsControlTable.Fields["CtlText"].Value = "";
					rsControlTable.Fields["CtlStringData"].Value = "";
					rsControlTable.Fields["CtlSQL"].Value = "";
					rsControlTable.Fields["TextForeColor"].Value = DVForm.Items["txtForeColor"].TextBackColor.ToArgb();
					rsControlTable.Fields["TextBackColor"].Value = DVForm.Items["txtBackColor"].TextBackColor.ToArgb();
					rsControlTable.Update();
				}
			}

			rsControlTable.Close();
			rsControlTable.Dispose();
		}
		
		private void GetFieldData(int fieldId)
		{
			rsControlTable.AbsolutePosition = fieldId;
			((Resco.Controls.ItemComboBox) (DVForm.Items["cboControls"])).SelectedIndex = Conversions.ToInteger(rsControlTable.Fields["CtlType"].Value);
			DVForm.Items["cboControls"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtLabel"].Text = Conversions.ToString(rsControlTable.Fields["Label"].Value);
			DVForm.Items["txtLabel"].LabelBackColor = Color.Transparent;
			DVForm.Items["lblForeColor"].TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblForeColor"].Value));
			DVForm.Items["lblForeColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["lblBackColor"].TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["LblBackColor"].Value));
			DVForm.Items["lblBackColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtText"].Text = Conversions.ToString(rsControlTable.Fields["CtlText"].Value);
			DVForm.Items["txtText"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtHeight"].Value = rsControlTable.Fields["CtlHeight"].Value;
			DVForm.Items["txtHeight"].LabelBackColor = Color.Transparent;
			((Resco.Controls.ItemCheckBox) (DVForm.Items["txtMultiLine"])).Checked = Conversions.ToBoolean(rsControlTable.Fields["CtlMultiLine"].Value);
			DVForm.Items["txtMultiLine"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtForeColor"].TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextForeColor"].Value));
			DVForm.Items["txtForeColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtBackColor"].TextBackColor = Color.FromArgb(Conversions.ToInteger(rsControlTable.Fields["TextBackColor"].Value));
			DVForm.Items["txtBackColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtStrData"].Text = Conversions.ToString(rsControlTable.Fields["CtlStringData"].Value);
			DVForm.Items["txtStrData"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtSQL"].Text = Conversions.ToString(rsControlTable.Fields["CtlSQL"].Value);
			DVForm.Items["txtSQL"].LabelBackColor = Color.Transparent;
		}
		
		private void ListFields()
		{
			int I;
			rsTable = new InTheHand.AdoceNet.Recordset();
			m_TableName = cboTables.Text;
			((Resco.Controls.ItemComboBox) (DVForm.Items["cboFields"])).Clear();
			if (cboTables.SelectedIndex != -1)
			{
				rsTable.Open(m_TableName, m_Parent.Connection);
				modGlobals.NumOfFields = rsTable.Fields.Count;
				try
				{
				checked
					{
						for (I = 0; I <= modGlobals.NumOfFields - 1; I++)
						{
							modGlobals.gaFieldList = (string[]) Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(modGlobals.gaFieldList, new string[I + 1]);
							modGlobals.gaFieldList[I] = rsTable.Fields[I].Name;
							((Resco.Controls.ItemComboBox) (DVForm.Items["cboFields"])).Add(modGlobals.gaFieldList[I]);
							rsTable.MoveNext();
						}
					}
				}
				catch (System.Exception ex)
				{
					ProjectData.SetProjectError(ex);
					rsTable.Close();
					rsTable.Dispose();
					ProjectData.ClearProjectError();
					return;
				}
			}

			rsTable.Close();
			rsTable.Dispose();
		}
		
		private bool ListaDeCampos()
		{
			int I;
			rsTable = new InTheHand.AdoceNet.Recordset();
			m_TableName = "[" + cboTables.Text + "]";
			lstProperties.Items.Clear();
			((Resco.Controls.ItemComboBox) (DVForm.Items["cboFields"])).Clear();
			try
			{
				rsTable.Open(m_TableName, m_Parent.Connection);
			}
			catch (System.Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show("Sorry, the table '" + cboTables.Text + "' can't be opened, you need to select a table to proceed.", "Form Design", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				rsTable.Dispose();
				ProjectData.ClearProjectError();
				return false;
			}
			checked
			{
				for (I = 0; I <= rsTable.Fields.Count - 1; I++)
				{
					ListViewItem ItemsXList = new ListViewItem();
					ItemsXList.Text = rsTable.Fields[I].Name;
					ItemsXList.SubItems.Add(rsTable.Fields[I].Type.ToString());
					ItemsXList.SubItems.Add(rsTable.Fields[I].DefinedSize.ToString());
					lstProperties.Items.Add(ItemsXList);
					((Resco.Controls.ItemComboBox) (DVForm.Items["cboFields"])).Add(rsTable.Fields[I].Name);
				}
			}

			rsTable.Close();
			rsTable.Dispose();
			return true;
		}
		
		private int MaxId()
		{
			rsMax = new InTheHand.AdoceNet.Recordset(); 
			checked
			{
				int result;
				string sSql = "SELECT * FROM FFQuickForms ORDER BY ID DESC";
				rsMax.Open(sSql, m_Parent.Connection, InTheHand.AdoceNet.LockType.Optimistic);
				if (rsMax.Count == 0)
				{
					result = 0;
				}
				else
				{
					result = Conversions.ToInteger(rsMax.Fields["Id"].Value);
				}
				result++;
				rsMax.Close();
				rsMax.Dispose();
				return result;
			}
		}
		
		private bool FormExist(string FN)
		{
			int I;
			bool bExists = false;
			string itemText;
			checked
			{
				for (I = 0; I <= clsStrt.MainForm.LstForms.Items.Count - 1; I++)
				{
					itemText = Strings.UCase(clsStrt.MainForm.LstForms.Items[I].Text);
					if (Operators.CompareString(itemText, Strings.UCase(FN), false) == 0)
					{
						bExists = true;
					}
				}
			}

			return bExists;
		}
		
		private void OpenForm(string frmName)
		{
			int intTop, intLeft, intWidth, intHeight;
			rsFormTable = new InTheHand.AdoceNet.Recordset();
			string Sql = "SELECT * FROM FFQuickForms WHERE FormName = '" + Strings.Replace(frmName, "'", "''") + "'";
			rsFormTable.Open(Sql, m_Parent.Connection, InTheHand.AdoceNet.LockType.Optimistic);
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			DVForm.Items["txtFrmName"].Text = Conversions.ToString(rsFormTable.Fields["FormName"].Value);
			DVForm.Items["txtFrmName"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtTableName"].Text = Conversions.ToString(rsFormTable.Fields["TableName"].Value);
			DVForm.Items["txtTableName"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtLabelW"].Text = Conversions.ToString(rsFormTable.Fields["DVLblWidth"].Value);
			DVForm.Items["txtLabelW"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtLabelSep"].Text = Conversions.ToString(rsFormTable.Fields["DVSepWidth"].Value);
			DVForm.Items["txtLabelSep"].LabelBackColor = Color.Transparent;
			DVForm.Items["frmForeColor"].TextBackColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmForeColor"].Value));
			DVForm.Items["frmForeColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["frmBackColor"].TextBackColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmBackColor"].Value));
			DVForm.Items["frmBackColor"].LabelBackColor = Color.Transparent;
			DVForm.Items["txtComments"].Text = Conversions.ToString(rsFormTable.Fields["Description"].Value);
			DVForm.Items["txtComments"].LabelBackColor = Color.Transparent;
			intLeft = Conversions.ToInteger(rsFormTable.Fields["DVX"].Value);
			intTop = Conversions.ToInteger(rsFormTable.Fields["DVY"].Value);
			intWidth = Conversions.ToInteger(rsFormTable.Fields["DVWidth"].Value);
			intHeight = Conversions.ToInteger(rsFormTable.Fields["DVHeight"].Value);
			DisableEvents = false;
			System.Windows.Forms.Cursor.Current = Cursors.Default;
			DetailView1.Left = intLeft;
			DetailView1.Top = intTop;
			DetailView1.Width = intWidth;
			DetailView1.Height = intHeight;
			DetailView1.ForeColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmForeColor"].Value));
			DetailView1.BackColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmBackColor"].Value));
			ForeColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmForeColor"].Value));
			BackColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmBackColor"].Value));
			DBOpen = true;
		}
		
		private void UpdateControlData()
		{
			rsControlTable.Fields["CtlType"].Value = ((Resco.Controls.ItemComboBox) (DVForm.Items["cboControls"])).SelectedIndex;
			rsControlTable.Fields["Label"].Value = DVForm.Items["txtLabel"].Text;
			rsControlTable.Fields["LblForeColor"].Value = DVForm.Items["lblForeColor"].TextBackColor.ToArgb();
			rsControlTable.Fields["LblBackColor"].Value = DVForm.Items["lblBackColor"].TextBackColor.ToArgb();
			rsControlTable.Fields["CtlText"].Value = DVForm.Items["txtText"].Text;
			rsControlTable.Fields["CtlHeight"].Value = DVForm.Items["txtHeight"].Text;
			rsControlTable.Fields["CtlMultiLine"].Value = DVForm.Items["txtMultiLine"].Value;
			rsControlTable.Fields["CtlStringData"].Value = DVForm.Items["txtStrData"].Text;
			rsControlTable.Fields["CtlSQL"].Value = DVForm.Items["txtSQL"].Text;
			rsControlTable.Fields["TextForeColor"].Value = DVForm.Items["txtForeColor"].TextBackColor.ToArgb();
			rsControlTable.Fields["TextBackColor"].Value = DVForm.Items["txtBackColor"].TextBackColor.ToArgb();
			rsControlTable.Update();
		}
		
		private void UpdateFormData()
		{
			rsFormTable.Fields["FormName"].Value = DVForm.Items["txtFrmName"].Text;
			rsFormTable.Fields["DVX"].Value = DetailView1.Left;
			rsFormTable.Fields["DVY"].Value = DetailView1.Top;
			rsFormTable.Fields["DVWidth"].Value = DetailView1.Width;
			rsFormTable.Fields["DVHeight"].Value = DetailView1.Height;
			rsFormTable.Fields["frmForeColor"].Value = DVForm.Items["frmForeColor"].TextBackColor.ToArgb();
			rsFormTable.Fields["frmBackColor"].Value = DVForm.Items["frmBackColor"].TextBackColor.ToArgb();
			rsFormTable.Fields["DVLblWidth"].Value = DVForm.Items["txtLabelW"].Text;
			rsFormTable.Fields["DVSepWidth"].Value = DVForm.Items["txtLabelSep"].Text;
			rsFormTable.Fields["Description"].Value = DVForm.Items["txtComments"].Text;
			rsFormTable.Update();
			BackColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmBackColor"].Value));
			ForeColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmForeColor"].Value));
			DetailView1.ForeColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmForeColor"].Value));
			DetailView1.BackColor = Color.FromArgb(Conversions.ToInteger(rsFormTable.Fields["frmBackColor"].Value));
			DetailView1.AutoRefresh = true;
		}
		
		public void FormCenter(Panel Frm)
		{
			Frm.Top = checked((int) Math.Round(ClientSize.Height * 0.85 / 2.0 - Frm.Height / 2.0));
			Frm.Left = checked((int) Math.Round(ClientSize.Width / 2.0 - Frm.Width / 2.0));
			Frm.Visible = true;
		}
		
		private void mnuNewForm_Click(object sender, System.EventArgs e)
		{
			int I;
			HideHandles();
			DetailView1.Visible = false;
			txtNewFrmName.Text = "";
			FormCenter(Panel3);
			cboTables.Items.Clear();
			modGlobals.NumOfTables = clsStrt.MainForm.lstTables.Items.Count;
			checked
			{
				for (I = 0; I <= modGlobals.NumOfTables - 1; I++)
				{
					cboTables.Items.Add(clsStrt.MainForm.lstTables.Items[I].Text);
				}
			}
		}
		
		private void btnCreateForm_Click(object sender, System.EventArgs e)
		{
			ListViewItem ItemsXList;
			if (FormExist(txtNewFrmName.Text))
			{
				MessageBox.Show("Sorry, '" + txtNewFrmName.Text + "' already exist, you need to use a diferent Form Name to proceed.", "Form Exist", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				txtNewFrmName.Focus();
			}
			else if (ListaDeCampos())
			{
				btnCreateForm.Enabled = false;
				Panel3.Visible = false;
				SaveNewFormData();
				ItemsXList = new ListViewItem();
				ItemsXList.Text = txtNewFrmName.Text;
				ItemsXList.ImageIndex = 2;
				clsStrt.MainForm.LstForms.Items.Add(ItemsXList);
				clsStrt.MainForm.LstForms.View = System.Windows.Forms.View.LargeIcon;
				clsStrt.MainForm.LstForms.Visible = true;
				checked
				{
					this.MenuBar.MenuItems[0].MenuItems[0].Enabled = false;  //New
					this.MenuBar.MenuItems[0].MenuItems[1].Enabled = false;  //Open
					this.MenuBar.MenuItems[0].MenuItems[2].Enabled = true;  //Close
					this.MenuBar.MenuItems[0].MenuItems[4].Enabled = true;  //Edit
				}
				OpenForm(txtNewFrmName.Text);
				OpenFormCtl(txtNewFrmName.Text);
				MessageBox.Show("Form '" + txtNewFrmName.Text + "' created with success!. Please Open it, to start work.", "Form Design", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				DetailView1.Visible = true;
				btnCreateForm.Enabled = true;
			}
		}

		private void btnCancelCreate_Click_1(object sender, System.EventArgs e)
		{
			Panel3.Visible = false;
		}
		
		private void HideHandles()
		{
			pTL.Visible = false;
			pTR.Visible = false;
			pBL.Visible = false;
			pBR.Visible = false;
			pT.Visible = false;
			pL.Visible = false;
			pR.Visible = false;
			pB.Visible = false;
			pM.Visible = false;
		}
		
		private void DrawHandle(Panel pic)
		{
			SolidBrush myBrush = new SolidBrush(SystemColors.HighlightText);
			try
			{
				Graphics graph = pic.CreateGraphics();
				graph.FillRectangle(myBrush, 0, 0, pic.Width, pic.Height);
				graph.Dispose();
				return;
			}
			catch (System.Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Console.WriteLine(ex);
				ProjectData.ClearProjectError();
			}
			finally
			{
				myBrush.Dispose();
			}
		}
		
		private void BeginSize(long x, long y)
		{
			DrawSizeRect(false);
			bSizing = true;
			lStartX = x;
			lStartY = y;
			sizerc_Left = rc_Left;
			sizerc_Top = rc_Top;
			sizerc_Right = rc_Right;
			sizerc_Bottom = rc_Bottom;
		}
		
		private void EndSize()
		{
			HideHandles();
			DrawSizeRect(true);
			bSizing = false;
			SizeControl();
			AttachControl(CurCtl);
		}
		
		private void SizeControl()
		{
			checked
			{
				CurCtl.Bounds = new System.Drawing.Rectangle((int) sizerc_Left, (int) sizerc_Top, (int) (sizerc_Right - sizerc_Left), (int) (sizerc_Bottom - sizerc_Top));
			}
		}
		
		private void DrawSizeRect(bool bEraseOnly)
		{
			var sizePen = new Pen(Color.Red);
			Graphics sizeGraphics = this.CreateGraphics();
			if (bErase)
			{
				if (!bSizing)
				{
					checked
					{
						sizeGraphics.DrawRectangle(sizePen, (int) rc_Left, (int) rc_Top, (int) (rc_Right - rc_Left), (int) (rc_Bottom - rc_Top));
					}
				}
				else
				{
					checked
					{
						sizeGraphics.DrawRectangle(sizePen, (int) sizerc_Left, (int) sizerc_Top, (int) (sizerc_Right - sizerc_Left), (int) (sizerc_Bottom - sizerc_Top));
					}
				}
			}
			if (bEraseOnly)
			{
				bErase = false;
				sizeGraphics.Clear(BackColor);
			}
			else
			{
				rc_Left = CurCtl.Left;
				rc_Top = CurCtl.Top;
				rc_Right = checked(CurCtl.Left + CurCtl.Width);
				rc_Bottom = checked(CurCtl.Top + CurCtl.Height);
				if (!bSizing)
				{
					checked
					{
						sizeGraphics.DrawRectangle(sizePen, (int) rc_Left, (int) rc_Top, (int) (rc_Right - rc_Left), (int) (rc_Bottom - rc_Top));
					}
				}
				else
				{
					checked
					{
						sizeGraphics.DrawRectangle(sizePen, (int) sizerc_Left, (int) sizerc_Top, (int) (sizerc_Right - sizerc_Left), (int) (sizerc_Bottom - sizerc_Top));
					}
				}
				bErase = true;
			}
			sizeGraphics.Dispose();
			sizePen.Dispose();
		}
		
		private void AttachControl(Control ctl)
		{
			checked
			{
				long lGap = 0L;
				CurCtl = ctl;
				pTL.Location = new System.Drawing.Point((int) (CurCtl.Left - pTL.Width - lGap), (int) (CurCtl.Top - pTL.Height - lGap));
				pT.Location = new System.Drawing.Point(CurCtl.Left + (CurCtl.Width - pT.Width) / 2, (int) (CurCtl.Top - pT.Height - lGap));
				pTR.Location = new System.Drawing.Point((int) (CurCtl.Left + CurCtl.Width + lGap), (int) (CurCtl.Top - pTR.Height - lGap));
				pL.Location = new System.Drawing.Point((int) (CurCtl.Left - pL.Width - lGap), CurCtl.Top + (CurCtl.Height - pL.Height) / 2);
				pR.Location = new System.Drawing.Point((int) (CurCtl.Left + CurCtl.Width + lGap), CurCtl.Top + (CurCtl.Height - pL.Height) / 2);
				pBL.Location = new System.Drawing.Point((int) (CurCtl.Left - pTL.Width - lGap), (int) (CurCtl.Top + CurCtl.Height + lGap));
				pB.Location = new System.Drawing.Point(CurCtl.Left + (CurCtl.Width - pT.Width) / 2, (int) (CurCtl.Top + CurCtl.Height + lGap));
				pBR.Location = new System.Drawing.Point((int) (CurCtl.Left + CurCtl.Width + lGap), (int) (CurCtl.Top + CurCtl.Height + lGap));
				pM.Location = new System.Drawing.Point(CurCtl.Left + (CurCtl.Width - pM.Width) / 2, CurCtl.Top + (CurCtl.Height - pM.Height) / 2);
				DrawHandle(pTL);
				DrawHandle(pTR);
				DrawHandle(pBL);
				DrawHandle(pBR);
				DrawHandle(pL);
				DrawHandle(pR);
				DrawHandle(pT);
				DrawHandle(pB);
				DrawHandle(pM);
				pTL.Visible = true;
				pT.Visible = true;
				pTR.Visible = true;
				pL.Visible = true;
				pR.Visible = true;
				pBL.Visible = true;
				pB.Visible = true;
				pBR.Visible = true;
				pM.Visible = true;
			}
		}
		
		private void pB_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BeginSize(e.X, e.Y);
		}
		
		private void pB_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!bSizing)
			{
				return;
			}
			DrawSizeRect(true);
			checked
			{
				sizerc_Bottom = rc_Bottom - (lStartY - e.Y);
				DrawSizeRect(false);
			}
		}
		
		private void pB_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EndSize();
		}
		
		private void pBL_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BeginSize(e.X, e.Y);
		}
		
		private void pBR_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BeginSize(e.X, e.Y);
		}
		
		private void pL_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BeginSize(e.X, e.Y);
		}
		
		private void pM_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BeginSize(e.X, e.Y);
		}
		
		private void pR_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BeginSize(e.X, e.Y);
		}
		
		private void pT_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BeginSize(e.X, e.Y);
		}
		
		private void pTL_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BeginSize(e.X, e.Y);
		}
		
		private void pTR_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BeginSize(e.X, e.Y);
		}
		
		private void pBL_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EndSize();
		}
		
		private void pBR_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EndSize();
		}
		
		private void pL_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EndSize();
		}
		
		private void pM_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EndSize();
		}
		
		private void pR_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EndSize();
		}
		
		private void pT_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EndSize();
		}
		
		private void pTL_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EndSize();
		}
		
		private void pTR_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EndSize();
		}
		
		private void pBL_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!bSizing)
			{
				return;
			}
			DrawSizeRect(true);
			checked
			{
				sizerc_Left = rc_Left - (lStartX - e.X);
				sizerc_Bottom = rc_Bottom - (lStartY - e.Y);
				DrawSizeRect(false);
			}
		}
		
		private void pBR_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!bSizing)
			{
				return;
			}
			DrawSizeRect(true);
			checked
			{
				sizerc_Right = rc_Right - (lStartX - e.X);
				sizerc_Bottom = rc_Bottom - (lStartY - e.Y);
				DrawSizeRect(false);
			}
		}
		
		private void pL_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!bSizing)
			{
				return;
			}
			DrawSizeRect(true);
			checked
			{
				sizerc_Left = rc_Left - (lStartX - e.X);
				DrawSizeRect(false);
			}
		}
		
		private void pM_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!bSizing)
			{
				return;
			}
			DrawSizeRect(true);
			checked
			{
				sizerc_Left = rc_Left - (lStartX - e.X);
				sizerc_Top = rc_Top - (lStartY - e.Y);
				sizerc_Right = sizerc_Left + CurCtl.Width;
				sizerc_Bottom = sizerc_Top + CurCtl.Height;
				DrawSizeRect(false);
			}
		}
		
		private void pR_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!bSizing)
			{
				return;
			}
			DrawSizeRect(true);
			checked
			{
				sizerc_Right = rc_Right - (lStartX - e.X);
				DrawSizeRect(false);
			}
		}
		
		private void pT_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!bSizing)
			{
				return;
			}
			DrawSizeRect(true);
			checked
			{
				sizerc_Top = rc_Top - (lStartY - e.Y);
				DrawSizeRect(false);
			}
		}
		
		private void pTL_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!bSizing)
			{
				return;
			}
			DrawSizeRect(true);
			checked
			{
				sizerc_Left = rc_Left - (lStartX - e.X);
				sizerc_Top = rc_Top - (lStartY - e.Y);
				DrawSizeRect(false);
			}
		}
		
		private void pTR_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!bSizing)
			{
				return;
			}
			DrawSizeRect(true);
			checked
			{
				sizerc_Right = rc_Right - (lStartX - e.X);
				sizerc_Top = rc_Top - (lStartY - e.Y);
				DrawSizeRect(false);
			}
		}
		
		private void frmQuickDesign_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			HideHandles();
		}
		
		private void DetailView1_Click(object sender, System.EventArgs e)
		{
			AttachControl(DetailView1);
		}

		private void mnuOpenForm_Click(object sender, System.EventArgs e)
		{
			ListForms();
			if (LstForms.Items.Count == 0)
			{
				MessageBox.Show("No saved form available. Please create a new one.", "Open Form", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			HideHandles();
			DetailView1.Visible = false;
			FormCenter(frmOpen);
		}
		
		private void DetailView1_Click_1(object sender, System.EventArgs e)
		{
			AttachControl(DetailView1);
		}
		
		private void DetailView1_LostFocus(object sender, System.EventArgs e)
		{
			HideHandles();
		}
		
		private void frmQuickDesign_Closed(object sender, System.EventArgs e)
		{
			Close();
		}
		
		public void NumbersOnlyInTextBoxFocusToNextControl(TextBox txtBoxCtrl, KeyPressEventArgs e, Control NextCtrl)
		{
			string strValid = "1234567890\r\u0008";
			if (Strings.InStr(strValid, Conversions.ToString(e.KeyChar), CompareMethod.Binary) == 0)
			{
				MessageBox.Show("Input numbers only", "Numbers Only");
				e.Handled = true;
			}
			if (e.KeyChar == '\r')
			{
				NextCtrl.Focus();
				e.Handled = true;
			}
		}
		
		private void mnuCerrarFrm_Click(object sender, System.EventArgs e)
		{
			HideHandles();

			DialogResult returnValue = MessageBox.Show("Are you shure you want to close the current Form?", "Close Form", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (returnValue == DialogResult.Yes)
			{
				ResetForm();
				MenuBar.MenuItems[0].MenuItems[0].Enabled = true;
				MenuBar.MenuItems[0].MenuItems[1].Enabled = true;
				MenuBar.MenuItems[0].MenuItems[2].Enabled = false;
				MenuBar.MenuItems[0].MenuItems[4].Enabled = false;
			}
		}
		
		private void MenuItem4_Click(object sender, System.EventArgs e)
		{
			InputPanel1.Enabled = false;
			Close();
		}

		private void frmQuickDesign_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				InputPanel1.Enabled = false;
				InputPanel1.Dispose();
				rsControlTable.Close();
				rsControlTable.Dispose();
				Close();
			}
			catch (System.Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}
		
		private void DVForm_ItemGotFocus(object sender, Resco.Controls.ItemEventArgs e)
		{
			if (e.item is Resco.Controls.ItemTextBox)
			{
				InputPanel1.Enabled = true;
			}
			e.item.LabelBackColor = Color.Blue;
		}
		
		private void DVForm_ItemClick(object sender, Resco.Controls.ItemEventArgs e)
		{
			string itemName = e.item.Name;
			if (Operators.CompareString(itemName, "frmForeColor", false) == 0)
			{
				ColorDialog.Color = DVForm.Items["frmForeColor"].TextBackColor;
				if (ColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					DVForm.Items["frmForeColor"].TextBackColor = ColorDialog.Color;
				}
			}
			else if (Operators.CompareString(itemName, "frmBackColor", false) == 0)
			{
				ColorDialog.Color = DVForm.Items["frmBackColor"].TextBackColor;
				if (ColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					DVForm.Items["frmBackColor"].TextBackColor = ColorDialog.Color;
				}
			}
			else if (Operators.CompareString(itemName, "lblForeColor", false) == 0)
			{
				ColorDialog.Color = DVForm.Items["lblForeColor"].TextBackColor;
				if (ColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					DVForm.Items["lblForeColor"].TextBackColor = ColorDialog.Color;
				}
			}
			else if (Operators.CompareString(itemName, "lblBackColor", false) == 0)
			{
				ColorDialog.Color = DVForm.Items["lblBackColor"].TextBackColor;
				if (ColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					DVForm.Items["lblBackColor"].TextBackColor = ColorDialog.Color;
				}
			}
			else if (Operators.CompareString(itemName, "txtForeColor", false) == 0)
			{
				ColorDialog.Color = DVForm.Items["txtForeColor"].TextBackColor;
				if (ColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					DVForm.Items["txtForeColor"].TextBackColor = ColorDialog.Color;
				}
			}
			else if (Operators.CompareString(itemName, "txtBackColor", false) == 0)
			{
				ColorDialog.Color = DVForm.Items["txtBackColor"].TextBackColor;
				if (ColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					DVForm.Items["txtBackColor"].TextBackColor = ColorDialog.Color;
				}
			}
		}
		
		private void btnOpenForm_Click(object sender, System.EventArgs e)
		{
			if (LstForms.SelectedIndices.Count == 1)
			{
				if (DBOpen)
				{
					rsFormTable.Close();
					rsFormTable.Dispose();
					rsControlTable.Close();
					rsControlTable.Dispose();
				}
				btnOpenForm.Enabled = false;
				btnCancelOpenForm.Enabled = false;
				btnCloseOpenForm.Enabled = false;
				string itmName = LstForms.Items[LstForms.SelectedIndices[0]].Text;
				OpenForm(itmName);
				OpenFormCtl(itmName);
				DetailView1.Visible = true;
				checked
				{
					MenuBar.MenuItems[0].MenuItems[0].Enabled = false;
					MenuBar.MenuItems[0].MenuItems[1].Enabled = false;
					MenuBar.MenuItems[0].MenuItems[2].Enabled = true;
					MenuBar.MenuItems[0].MenuItems[4].Enabled = true;
				}
			}
			frmOpen.Visible = false;
			btnOpenForm.Enabled = true;
			btnCancelOpenForm.Enabled = true;
			btnCloseOpenForm.Enabled = true;
		}
		
		private void btnCloseOpenForm_Click(object sender, System.EventArgs e)
		{
			frmOpen.Visible = false;
		}
		
		private void btnCancelOpenForm_Click(object sender, System.EventArgs e)
		{
			frmOpen.Visible = false;
		}
		
		private void InputPanel1_EnabledChanged(object sender, System.EventArgs e)
		{
			if (InputPanel1.Enabled)
			{
				DVForm.Height = Math.Min(InputPanel1.VisibleDesktop.Height, 268);
			}
			else
			{
				DVForm.Height = 268;
			}
		}
		
		private void DVForm_ItemLostFocus(object sender, Resco.Controls.ItemEventArgs e)
		{
			if (e.item is Resco.Controls.ItemCheckBox)
			{
				if (Operators.ConditionalCompareObjectEqual(e.item.Value, false, false))
				{
					e.item.TextForeColor = Color.Gray;
				}
				else
				{
					e.item.TextForeColor = Color.Black;
				}
			}
			e.item.LabelBackColor = Color.Transparent;
		}
		
		private void DVForm_PageChanging(object sender, Resco.Controls.PageChangeEventArgs e)
		{
			if (e.OldPageIndex == 0)
			{
				OrderPageValidate();
			}
			e.Cancel = !IsCurrentPageValid();
		}
		
		private void DVForm_ItemChanged(object sender, Resco.Controls.ItemEventArgs e)
		{
			e.item.LabelBackColor = Color.Purple;
			string itemName = e.Name;
			if (Operators.CompareString(itemName, "cboFields", false) == 0)
			{
				if (((Resco.Controls.ItemComboBox) (DVForm.Items["cboFields"])).SelectedIndex != -1)
				{
					checked
					{
						int ctlId = ((Resco.Controls.ItemComboBox) (DVForm.Items["cboFields"])).SelectedIndex;
						GetFieldData(ctlId + 1);
					}
				}
			}
			else if (Operators.CompareString(itemName, "cboControls", false) == 0)
			{
				if (((Resco.Controls.ItemComboBox) (DVForm.Items["cboControls"])).SelectedIndex == 1)
				{
					DVForm.Items["txtStrData"].Enabled = true;
					DVForm.Items["txtStrData"].TextBackColor = Color.White;
					DVForm.Items["txtStrData"].LabelBackColor = Color.Transparent;
					DVForm.Items["txtSQL"].Enabled = true;
					DVForm.Items["txtSQL"].TextBackColor = Color.White;
					DVForm.Items["txtSQL"].LabelBackColor = Color.Transparent;
				}
				else
				{
					DVForm.Items["txtStrData"].Enabled = false;
					DVForm.Items["txtStrData"].TextBackColor = Color.WhiteSmoke;
					DVForm.Items["txtStrData"].LabelBackColor = Color.Transparent;
					DVForm.Items["txtSQL"].Enabled = false;
					DVForm.Items["txtSQL"].TextBackColor = Color.WhiteSmoke;
					DVForm.Items["txtSQL"].LabelBackColor = Color.Transparent;
				}
			}
		}
		
		private void DVForm_ItemValidating(object sender, Resco.Controls.ValidatingEventArgs e)
		{
			if (Operators.CompareString(e.item.Name, "Qty", false) == 0)
			{
				try
				{
					e.NewValue = int.Parse(e.NewText);
					if (Operators.ConditionalCompareObjectLess(e.NewValue, 10, false))
					{
						e.item.ErrorMessage = "Minimum quantity is 10!";
					}
					else
					{
						e.item.ErrorMessage = "";
					}
				}
				catch (System.Exception ex)
				{
					ProjectData.SetProjectError(ex);
					e.Cancel = true;
					ProjectData.ClearProjectError();
				}
			}
		}
		
		public void OrderPageValidate()
		{
		}
		
		public bool IsCurrentPageValid()
		{
			foreach (Resco.Controls.Item Item in DVForm.CurrentPage)
			{
				if (Operators.CompareString(Item.ErrorMessage, "", false) != 0)
				{
					return false;
				}
			}

			return true;
		}
		
		private void MenuItem7_Click(object sender, EventArgs e)
		{
			ShowForm();
			InputPanel1.Enabled = false;
			frmSettings.Visible = false;
			DetailView1.Visible = true;
			MenuBar.MenuItems[0].Enabled = true;
			MenuBar.MenuItems[1].Enabled = false;
			MenuBar.MenuItems[2].Enabled = false;
		}
		
		private void MenuItem6_Click(object sender, EventArgs e)
		{
			UpdateFormData();
			UpdateControlData();
			checked
			{
				this.MenuBar.MenuItems[0].MenuItems[0].Enabled = false; //New
				this.MenuBar.MenuItems[0].MenuItems[1].Enabled = false; //Open
				this.MenuBar.MenuItems[0].MenuItems[2].Enabled = true;  //Close
				this.MenuBar.MenuItems[0].MenuItems[4].Enabled = true;  //Form Settings
				DVForm.SelectedItem = null;
				DVForm.CurrentPageIndex = 1;
			}
		}
		
		private void mnuEditFields_Click(object sender, EventArgs e)
		{
			HideHandles();
			((Resco.Controls.ItemComboBox)(DVForm.Items["cboFields"])).SelectedIndex = -1;
			((Resco.Controls.ItemComboBox)(DVForm.Items["cboFields"])).SelectedIndex = 0;
			DVForm.Items["cboFields"].LabelBackColor = Color.Transparent;
			DVForm.SelectedItem = null;
			frmSettings.Visible = true;
			checked
			{
				MenuBar.MenuItems[0].Enabled = false;
				MenuBar.MenuItems[1].Enabled = true;
				MenuBar.MenuItems[2].Enabled = true;
			}
			DVForm.Items["cboFields"].LabelBackColor = Color.Transparent;
		}
		
		private void DVForm_Click(object sender, EventArgs e)
		{
		}

		private void frmQuickDesign_KeyUp(object sender, KeyEventArgs e)
		{
		}
	}
}
