using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using InTheHand.AdoceNet;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.WindowsCE.Forms;
using Resco.Controls;


namespace DataBuster
{
    public partial class frmEdit : Form
    {

        #region Controls

        private Panel _Panel4;
        private ToolBarButton _TBSaveRecord;
        private InputPanel _InputPanel;
        private ToolBarButton _TBNewRecord;
        private ToolBar _ToolBar1;
        private Label _Label4;
        private MenuItem _mnuStatusBar;
        private MenuItem _MenuItem15;
        private StatusBar _SB;
        private Button _btnCloseSort;
        private Button _btnSortCol;
        private ComboBox _cboSort;
        private ImageList _imgTool;
        private Label _lblColName;
        private Panel _Panel6;
        private ToolBarButton _ToolBarButton1;
        private Panel _frmSort;
        private DataGrid _DataGrid;
        private Label _Label3;
        private DetailView _DV;
        private Label _Label2;
        private Panel _Panel2;
        private MenuItem _mnuCloseForm;
        private ToolBarButton _TBSQL;
        private ColumnHeader _ColumnHeader1;
        private MenuItem _MenuItem8;
        private ListView _LstForms;
        private MenuItem _mnuOpenForm;
        private Button _btnCancelSQL;
        private Button _btnCancelOpenForm;
        private Button _btnOpenForm;
        private Label _lblFrmTitle;
        private Button _btnCloseOpenForm;
        private MenuItem _MenuItem11;
        private Panel _frmOpen;
        private MenuItem _MenuItem10;
        private MenuItem _MenuItem6;
        private MenuItem _MenuItem14;
        private MenuItem _mnuSplit;
        private MenuItem _MenuItem22;
        private MenuItem _MenuItem21;
        private MenuItem _MenuItem20;
        private MenuItem _MenuItem19;
        private MenuItem _MenuItem9;
        private MenuItem _MenuItem7;
        private MenuItem _MenuItem17;
        private MenuItem _MenuItem13;
        private Panel _Panel1;
        private ComboBox _cboFields;
        private MenuItem _MenuItem12;
        private Label _Label1;
        private Panel _frmSQL;
        private ToolBarButton _TBLastRecord;
        private Button _btnShowAll;
        private ToolBarButton _TBNextRecord;
        private ToolBarButton _TBBackRecord;
        private ToolBarButton _TBFirstRecord;
        private TextBox _txtText;
        private ComboBox _cboOperator;
        private MainMenu _MainMenu;
        private ToolBarButton _ToolBarButton2;
        private Label _lblTableName;
        private MenuItem _MenuItem5;
        private Label _Label5;
        private Panel _Panel3;
        private MenuItem _MenuItem4;
        private Button _btnCloseSQL;
        private MenuItem _MenuItem3;
        private ToolBarButton _TBDeleteRecord;
        private MenuItem _MenuItem2;
        private Label _lblText;
        private MenuItem _MenuItem1;
        private Button _btnGo;

        #endregion

        public frmEdit(Form Parent)
            : base()
        {
            Load += new System.EventHandler(frmEdit_Load);
            Closed += new System.EventHandler(frmEdit_Closed);
            Closing += new System.ComponentModel.CancelEventHandler(frmEdit_Closing);
            NewRec = false;
            DisableEvents = false;
            frmABIERTA = false;
            InitializeComponent();
            m_Parent = (frmMain)Parent;
            rsFormTable = new Recordset();
            rsControlTable = new Recordset();
            rsDataGrid = new Recordset();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        internal virtual MainMenu MainMenu
        {
            get
            {
                return _MainMenu;
            }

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

        internal virtual ImageList imgTool
        {
            get
            {
                return _imgTool;
            }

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

        internal virtual ToolBar ToolBar1
        {
            get
            {
                return _ToolBar1;
            }

            set
            {
                if (_ToolBar1 != null)
                {
                    _ToolBar1.ButtonClick -= ToolBar1_ButtonClick;
                }

                _ToolBar1 = value;
                if (_ToolBar1 != null)
                {
                    _ToolBar1.ButtonClick += ToolBar1_ButtonClick;
                }

            }
        }

        internal virtual ToolBarButton TBNewRecord
        {
            get
            {
                return _TBNewRecord;
            }

            set
            {
                if (_TBNewRecord != null)
                {
                }

                _TBNewRecord = value;
                if (_TBNewRecord != null)
                {
                }

            }
        }

        internal virtual ToolBarButton TBSaveRecord
        {
            get
            {
                return _TBSaveRecord;
            }

            set
            {
                if (_TBSaveRecord != null)
                {
                }

                _TBSaveRecord = value;
                if (_TBSaveRecord != null)
                {
                }

            }
        }

        internal virtual ToolBarButton ToolBarButton1
        {
            get
            {
                return _ToolBarButton1;
            }

            set
            {
                if (_ToolBarButton1 != null)
                {
                }

                _ToolBarButton1 = value;
                if (_ToolBarButton1 != null)
                {
                }

            }
        }

        internal virtual ToolBarButton TBDeleteRecord
        {
            get
            {
                return _TBDeleteRecord;
            }

            set
            {
                if (_TBDeleteRecord != null)
                {
                }

                _TBDeleteRecord = value;
                if (_TBDeleteRecord != null)
                {
                }

            }
        }

        internal virtual ToolBarButton ToolBarButton2
        {
            get
            {
                return _ToolBarButton2;
            }

            set
            {
                if (_ToolBarButton2 != null)
                {
                }

                _ToolBarButton2 = value;
                if (_ToolBarButton2 != null)
                {
                }

            }
        }

        internal virtual ToolBarButton TBFirstRecord
        {
            get
            {
                return _TBFirstRecord;
            }

            set
            {
                if (_TBFirstRecord != null)
                {
                }

                _TBFirstRecord = value;
                if (_TBFirstRecord != null)
                {
                }

            }
        }

        internal virtual ToolBarButton TBBackRecord
        {
            get
            {
                return _TBBackRecord;
            }

            set
            {
                if (_TBBackRecord != null)
                {
                }

                _TBBackRecord = value;
                if (_TBBackRecord != null)
                {
                }

            }
        }

        internal virtual ToolBarButton TBNextRecord
        {
            get
            {
                return _TBNextRecord;
            }

            set
            {
                if (_TBNextRecord != null)
                {
                }

                _TBNextRecord = value;
                if (_TBNextRecord != null)
                {
                }

            }
        }

        internal virtual ToolBarButton TBLastRecord
        {
            get
            {
                return _TBLastRecord;
            }

            set
            {
                if (_TBLastRecord != null)
                {
                }

                _TBLastRecord = value;
                if (_TBLastRecord != null)
                {
                }

            }
        }

        internal virtual MenuItem MenuItem1
        {
            get
            {
                return _MenuItem1;
            }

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

        internal virtual Panel Panel1
        {
            get
            {
                return _Panel1;
            }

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

        internal virtual Panel frmSQL
        {
            get
            {
                return _frmSQL;
            }

            set
            {
                if (_frmSQL != null)
                {
                }

                _frmSQL = value;
                if (_frmSQL != null)
                {
                }

            }
        }

        internal virtual Label lblFrmTitle
        {
            get
            {
                return _lblFrmTitle;
            }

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
            get
            {
                return _Panel4;
            }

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

        internal virtual Button btnCancelSQL
        {
            get
            {
                return _btnCancelSQL;
            }

            set
            {
                if (_btnCancelSQL != null)
                {
                    _btnCancelSQL.Click -= btnCancelSQL_Click;
                }

                _btnCancelSQL = value;
                if (_btnCancelSQL != null)
                {
                    _btnCancelSQL.Click += btnCancelSQL_Click;
                }

            }
        }

        internal virtual Button btnGo
        {
            get
            {
                return _btnGo;
            }

            set
            {
                if (_btnGo != null)
                {
                    _btnGo.Click -= btnGo_Click;
                }

                _btnGo = value;
                if (_btnGo != null)
                {
                    _btnGo.Click += btnGo_Click;
                }

            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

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
            get
            {
                return _Label1;
            }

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

        internal virtual ComboBox cboFields
        {
            get
            {
                return _cboFields;
            }

            set
            {
                if (_cboFields != null)
                {
                }

                _cboFields = value;
                if (_cboFields != null)
                {
                }

            }
        }

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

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

        internal virtual ComboBox cboOperator
        {
            get
            {
                return _cboOperator;
            }

            set
            {
                if (_cboOperator != null)
                {
                }

                _cboOperator = value;
                if (_cboOperator != null)
                {
                }

            }
        }

        internal virtual Label lblText
        {
            get
            {
                return _lblText;
            }

            set
            {
                if (_lblText != null)
                {
                }

                _lblText = value;
                if (_lblText != null)
                {
                }

            }
        }

        internal virtual MenuItem MenuItem3
        {
            get
            {
                return _MenuItem3;
            }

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

        internal virtual Button btnCloseSQL
        {
            get
            {
                return _btnCloseSQL;
            }

            set
            {
                if (_btnCloseSQL != null)
                {
                    _btnCloseSQL.Click -= btnCloseSQL_Click;
                }

                _btnCloseSQL = value;
                if (_btnCloseSQL != null)
                {
                    _btnCloseSQL.Click += btnCloseSQL_Click;
                }

            }
        }

        internal virtual Label lblTableName
        {
            get
            {
                return _lblTableName;
            }

            set
            {
                if (_lblTableName != null)
                {
                }

                _lblTableName = value;
                if (_lblTableName != null)
                {
                }

            }
        }

        internal virtual TextBox txtText
        {
            get
            {
                return _txtText;
            }

            set
            {
                if (_txtText != null)
                {
                }

                _txtText = value;
                if (_txtText != null)
                {
                }

            }
        }

        internal virtual Button btnShowAll
        {
            get
            {
                return _btnShowAll;
            }

            set
            {
                if (_btnShowAll != null)
                {
                    _btnShowAll.Click -= btnShowAll_Click;
                }

                _btnShowAll = value;
                if (_btnShowAll != null)
                {
                    _btnShowAll.Click += btnShowAll_Click;
                }

            }
        }

        internal virtual MenuItem MenuItem5
        {
            get
            {
                return _MenuItem5;
            }

            set
            {
                if (_MenuItem5 != null)
                {
                }

                _MenuItem5 = value;
                if (_MenuItem5 != null)
                {
                }

            }
        }

        internal virtual MenuItem MenuItem8
        {
            get
            {
                return _MenuItem8;
            }

            set
            {
                if (_MenuItem8 != null)
                {
                }

                _MenuItem8 = value;
                if (_MenuItem8 != null)
                {
                }

            }
        }

        internal virtual MenuItem MenuItem9
        {
            get
            {
                return _MenuItem9;
            }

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

        internal virtual MenuItem MenuItem10
        {
            get
            {
                return _MenuItem10;
            }

            set
            {
                if (_MenuItem10 != null)
                {
                    _MenuItem10.Click -= MenuItem10_Click;
                }

                _MenuItem10 = value;
                if (_MenuItem10 != null)
                {
                    _MenuItem10.Click += MenuItem10_Click;
                }

            }
        }

        internal virtual MenuItem MenuItem11
        {
            get
            {
                return _MenuItem11;
            }

            set
            {
                if (_MenuItem11 != null)
                {
                }

                _MenuItem11 = value;
                if (_MenuItem11 != null)
                {
                }

            }
        }

        internal virtual MenuItem MenuItem12
        {
            get
            {
                return _MenuItem12;
            }

            set
            {
                if (_MenuItem12 != null)
                {
                    _MenuItem12.Click -= MenuItem12_Click;
                }

                _MenuItem12 = value;
                if (_MenuItem12 != null)
                {
                    _MenuItem12.Click += MenuItem12_Click;
                }

            }
        }

        internal virtual MenuItem MenuItem13
        {
            get
            {
                return _MenuItem13;
            }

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

        internal virtual MenuItem MenuItem17
        {
            get
            {
                return _MenuItem17;
            }

            set
            {
                if (_MenuItem17 != null)
                {
                }

                _MenuItem17 = value;
                if (_MenuItem17 != null)
                {
                }

            }
        }

        internal virtual MenuItem MenuItem19
        {
            get
            {
                return _MenuItem19;
            }

            set
            {
                if (_MenuItem19 != null)
                {
                    _MenuItem19.Click -= MenuItem19_Click;
                }

                _MenuItem19 = value;
                if (_MenuItem19 != null)
                {
                    _MenuItem19.Click += MenuItem19_Click;
                }

            }
        }

        internal virtual MenuItem MenuItem20
        {
            get
            {
                return _MenuItem20;
            }

            set
            {
                if (_MenuItem20 != null)
                {
                    _MenuItem20.Click -= MenuItem20_Click;
                }

                _MenuItem20 = value;
                if (_MenuItem20 != null)
                {
                    _MenuItem20.Click += MenuItem20_Click;
                }

            }
        }

        internal virtual MenuItem MenuItem21
        {
            get
            {
                return _MenuItem21;
            }

            set
            {
                if (_MenuItem21 != null)
                {
                    _MenuItem21.Click -= MenuItem21_Click;
                }

                _MenuItem21 = value;
                if (_MenuItem21 != null)
                {
                    _MenuItem21.Click += MenuItem21_Click;
                }

            }
        }

        internal virtual MenuItem MenuItem22
        {
            get
            {
                return _MenuItem22;
            }

            set
            {
                if (_MenuItem22 != null)
                {
                    _MenuItem22.Click -= MenuItem22_Click;
                }

                _MenuItem22 = value;
                if (_MenuItem22 != null)
                {
                    _MenuItem22.Click += MenuItem22_Click;
                }

            }
        }

        internal virtual MenuItem mnuSplit
        {
            get
            {
                return _mnuSplit;
            }

            set
            {
                if (_mnuSplit != null)
                {
                }

                _mnuSplit = value;
                if (_mnuSplit != null)
                {
                }

            }
        }

        internal virtual MenuItem MenuItem6
        {
            get
            {
                return _MenuItem6;
            }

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

        internal virtual MenuItem MenuItem7
        {
            get
            {
                return _MenuItem7;
            }

            set
            {
                if (_MenuItem7 != null)
                {
                    _MenuItem7.Click -= MenuItem7_Click;
                }

                _MenuItem7 = value;
                if (_MenuItem7 != null)
                {
                    _MenuItem7.Click += MenuItem7_Click;
                }

            }
        }

        internal virtual MenuItem MenuItem14
        {
            get
            {
                return _MenuItem14;
            }

            set
            {
                if (_MenuItem14 != null)
                {
                    _MenuItem14.Click -= MenuItem14_Click;
                }

                _MenuItem14 = value;
                if (_MenuItem14 != null)
                {
                    _MenuItem14.Click += MenuItem14_Click;
                }

            }
        }

        internal virtual Panel frmOpen
        {
            get
            {
                return _frmOpen;
            }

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
            get
            {
                return _btnCloseOpenForm;
            }

            set
            {
                if (_btnCloseOpenForm != null)
                {
                    _btnCloseOpenForm.Click -= btnCloseOpenForm_Click;
                }

                _btnCloseOpenForm = value;
                if (_btnCloseOpenForm != null)
                {
                    _btnCloseOpenForm.Click += btnCloseOpenForm_Click;
                }

            }
        }

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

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

        internal virtual Panel Panel3
        {
            get
            {
                return _Panel3;
            }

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

        internal virtual Button btnOpenForm
        {
            get
            {
                return _btnOpenForm;
            }

            set
            {
                if (_btnOpenForm != null)
                {
                    _btnOpenForm.Click -= btnOpenForm_Click;
                }

                _btnOpenForm = value;
                if (_btnOpenForm != null)
                {
                    _btnOpenForm.Click += btnOpenForm_Click;
                }

            }
        }

        internal virtual Button btnCancelOpenForm
        {
            get
            {
                return _btnCancelOpenForm;
            }

            set
            {
                if (_btnCancelOpenForm != null)
                {
                    _btnCancelOpenForm.Click -= btnCancelOpenForm_Click;
                }

                _btnCancelOpenForm = value;
                if (_btnCancelOpenForm != null)
                {
                    _btnCancelOpenForm.Click += btnCancelOpenForm_Click;
                }

            }
        }

        internal virtual MenuItem mnuOpenForm
        {
            get
            {
                return _mnuOpenForm;
            }

            set
            {
                if (_mnuOpenForm != null)
                {
                    _mnuOpenForm.Click -= mnuOpenForm_Click;
                }

                _mnuOpenForm = value;
                if (_mnuOpenForm != null)
                {
                    _mnuOpenForm.Click += mnuOpenForm_Click;
                }

            }
        }

        internal virtual ListView LstForms
        {
            get
            {
                return _LstForms;
            }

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

        internal virtual ColumnHeader ColumnHeader1
        {
            get
            {
                return _ColumnHeader1;
            }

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

        internal virtual ToolBarButton TBSQL
        {
            get
            {
                return _TBSQL;
            }

            set
            {
                if (_TBSQL != null)
                {
                }

                _TBSQL = value;
                if (_TBSQL != null)
                {
                }

            }
        }

        internal virtual MenuItem mnuCloseForm
        {
            get
            {
                return _mnuCloseForm;
            }

            set
            {
                if (_mnuCloseForm != null)
                {
                    _mnuCloseForm.Click -= mnuCloseForm_Click;
                }

                _mnuCloseForm = value;
                if (_mnuCloseForm != null)
                {
                    _mnuCloseForm.Click += mnuCloseForm_Click;
                }

            }
        }

        internal virtual Panel Panel2
        {
            get
            {
                return _Panel2;
            }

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

        internal virtual DetailView DV
        {
            get
            {
                return _DV;
            }

            set
            {
                if (_DV != null)
                {
                    _DV.ItemLostFocus -= DV_ItemLostFocus;
                    _DV.ItemGotFocus -= DV_ItemGotFocus;
                    _DV.ItemChanged -= DV_ItemChanged;
                }

                _DV = value;
                if (_DV != null)
                {
                    _DV.ItemLostFocus += DV_ItemLostFocus;
                    _DV.ItemGotFocus += DV_ItemGotFocus;
                    _DV.ItemChanged += DV_ItemChanged;
                }

            }
        }

        internal virtual DataGrid DataGrid
        {
            get
            {
                return _DataGrid;
            }

            set
            {
                if (_DataGrid != null)
                {
                    _DataGrid.Click -= DataGrid_Click;
                    _DataGrid.MouseUp -= DataGrid_MouseUp;
                    _DataGrid.MouseDown -= DataGrid_MouseDown;
                    _DataGrid.CurrentCellChanged -= DataGrid_CurrentCellChanged;
                }

                _DataGrid = value;
                if (_DataGrid != null)
                {
                    _DataGrid.Click += DataGrid_Click;
                    _DataGrid.MouseUp += DataGrid_MouseUp;
                    _DataGrid.MouseDown += DataGrid_MouseDown;
                    _DataGrid.CurrentCellChanged += DataGrid_CurrentCellChanged;
                }

            }
        }

        internal virtual Panel frmSort
        {
            get
            {
                return _frmSort;
            }

            set
            {
                if (_frmSort != null)
                {
                }

                _frmSort = value;
                if (_frmSort != null)
                {
                }

            }
        }

        internal virtual Label Label5
        {
            get
            {
                return _Label5;
            }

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

        internal virtual Panel Panel6
        {
            get
            {
                return _Panel6;
            }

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

        internal virtual Label lblColName
        {
            get
            {
                return _lblColName;
            }

            set
            {
                if (_lblColName != null)
                {
                }

                _lblColName = value;
                if (_lblColName != null)
                {
                }

            }
        }

        internal virtual ComboBox cboSort
        {
            get
            {
                return _cboSort;
            }

            set
            {
                if (_cboSort != null)
                {
                }

                _cboSort = value;
                if (_cboSort != null)
                {
                }

            }
        }

        internal virtual Button btnSortCol
        {
            get
            {
                return _btnSortCol;
            }

            set
            {
                if (_btnSortCol != null)
                {
                    _btnSortCol.Click -= btnSortCol_Click;
                }

                _btnSortCol = value;
                if (_btnSortCol != null)
                {
                    _btnSortCol.Click += btnSortCol_Click;
                }

            }
        }

        internal virtual Button btnCloseSort
        {
            get
            {
                return _btnCloseSort;
            }

            set
            {
                if (_btnCloseSort != null)
                {
                    _btnCloseSort.Click -= btnCloseSort_Click;
                }

                _btnCloseSort = value;
                if (_btnCloseSort != null)
                {
                    _btnCloseSort.Click += btnCloseSort_Click;
                }

            }
        }

        internal virtual MenuItem MenuItem2
        {
            get
            {
                return _MenuItem2;
            }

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

        internal virtual MenuItem MenuItem4
        {
            get
            {
                return _MenuItem4;
            }

            set
            {
                if (_MenuItem4 != null)
                {
                    _MenuItem4.Click -= MenuItem4_Click;
                }

                _MenuItem4 = value;
                if (_MenuItem4 != null)
                {
                    _MenuItem4.Click += MenuItem4_Click;
                }
            }
        }
        internal virtual StatusBar SB
        {
            get
            {
                return _SB;
            }

            set
            {
                if (_SB != null)
                {
                }

                _SB = value;
                if (_SB != null)
                {
                }

            }
        }

        internal virtual MenuItem MenuItem15
        {
            get
            {
                return _MenuItem15;
            }

            set
            {
                if (_MenuItem15 != null)
                {
                }

                _MenuItem15 = value;
                if (_MenuItem15 != null)
                {
                }

            }
        }

        internal virtual MenuItem mnuStatusBar
        {
            get
            {
                return _mnuStatusBar;
            }

            set
            {
                if (_mnuStatusBar != null)
                {
                    _mnuStatusBar.Click -= mnuStatusBar_Click;
                }

                _mnuStatusBar = value;
                if (_mnuStatusBar != null)
                {
                    _mnuStatusBar.Click += mnuStatusBar_Click;
                }

            }
        }

        internal virtual InputPanel InputPanel
        {
            get
            {
                return _InputPanel;
            }

            set
            {
                if (_InputPanel != null)
                {
                }

                _InputPanel = value;
                if (_InputPanel != null)
                {
                }

            }
        }
        #endregion

        #region Designer

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmEdit));
            MainMenu = new MainMenu();
            MenuItem1 = new MenuItem();
            mnuOpenForm = new MenuItem();
            mnuCloseForm = new MenuItem();
            MenuItem5 = new MenuItem();
            MenuItem8 = new MenuItem();
            MenuItem9 = new MenuItem();
            MenuItem10 = new MenuItem();
            MenuItem11 = new MenuItem();
            MenuItem12 = new MenuItem();
            MenuItem13 = new MenuItem();
            MenuItem19 = new MenuItem();
            MenuItem20 = new MenuItem();
            MenuItem21 = new MenuItem();
            MenuItem22 = new MenuItem();
            mnuSplit = new MenuItem();
            MenuItem6 = new MenuItem();
            MenuItem7 = new MenuItem();
            MenuItem14 = new MenuItem();
            MenuItem15 = new MenuItem();
            mnuStatusBar = new MenuItem();
            MenuItem17 = new MenuItem();
            MenuItem3 = new MenuItem();
            MenuItem2 = new MenuItem();
            MenuItem4 = new MenuItem();
            imgTool = new ImageList();
            ToolBar1 = new ToolBar();
            TBNewRecord = new ToolBarButton();
            TBSaveRecord = new ToolBarButton();
            ToolBarButton1 = new ToolBarButton();
            TBDeleteRecord = new ToolBarButton();
            ToolBarButton2 = new ToolBarButton();
            TBFirstRecord = new ToolBarButton();
            TBBackRecord = new ToolBarButton();
            TBNextRecord = new ToolBarButton();
            TBLastRecord = new ToolBarButton();
            TBSQL = new ToolBarButton();
            Panel1 = new Panel();
            DataGrid = new DataGrid();
            DV = new DetailView();
            frmSQL = new Panel();
            btnCloseSQL = new Button();
            lblFrmTitle = new Label();
            Panel4 = new Panel();
            btnShowAll = new Button();
            lblTableName = new Label();
            lblText = new Label();
            txtText = new TextBox();
            cboOperator = new ComboBox();
            Label3 = new Label();
            cboFields = new ComboBox();
            btnCancelSQL = new Button();
            btnGo = new Button();
            Label2 = new Label();
            Label1 = new Label();
            frmOpen = new Panel();
            btnCloseOpenForm = new Button();
            Label4 = new Label();
            Panel3 = new Panel();
            LstForms = new ListView();
            ColumnHeader1 = new ColumnHeader();
            btnCancelOpenForm = new Button();
            btnOpenForm = new Button();
            Panel2 = new Panel();
            frmSort = new Panel();
            btnCloseSort = new Button();
            Label5 = new Label();
            Panel6 = new Panel();
            btnSortCol = new Button();
            cboSort = new ComboBox();
            lblColName = new Label();
            SB = new StatusBar();
            InputPanel = new InputPanel();

            // MainMenu
            MainMenu.MenuItems.Add(MenuItem1);

            // MenuItem1
            MenuItem1.MenuItems.Add(mnuOpenForm);
            MenuItem1.MenuItems.Add(mnuCloseForm);
            MenuItem1.MenuItems.Add(MenuItem5);
            MenuItem1.MenuItems.Add(MenuItem8);
            MenuItem1.MenuItems.Add(MenuItem13);
            MenuItem1.MenuItems.Add(mnuSplit);
            MenuItem1.MenuItems.Add(MenuItem17);
            MenuItem1.MenuItems.Add(MenuItem3);
            MenuItem1.MenuItems.Add(MenuItem2);
            MenuItem1.MenuItems.Add(MenuItem4);
            MenuItem1.Text = "Menu";
            mnuOpenForm.Text = "Open";
            mnuCloseForm.Text = "Close";
            MenuItem5.Text = "-";

            // MenuItem8
            MenuItem8.MenuItems.Add(MenuItem9);
            MenuItem8.MenuItems.Add(MenuItem10);
            MenuItem8.MenuItems.Add(MenuItem11);
            MenuItem8.MenuItems.Add(MenuItem12);
            MenuItem8.Text = "Records";
            MenuItem9.Text = "New";
            MenuItem10.Text = "Save";
            MenuItem11.Text = "-";
            MenuItem12.Text = "Drop";

            // MenuItem13
            MenuItem13.MenuItems.Add(MenuItem19);
            MenuItem13.MenuItems.Add(MenuItem20);
            MenuItem13.MenuItems.Add(MenuItem21);
            MenuItem13.MenuItems.Add(MenuItem22);
            MenuItem13.Text = "Browse";
            MenuItem19.Text = "First";
            MenuItem20.Text = "Previous";
            MenuItem21.Text = "Next";
            MenuItem22.Text = "Last";

            // mnuSplit
            mnuSplit.MenuItems.Add(MenuItem6);
            mnuSplit.MenuItems.Add(MenuItem7);
            mnuSplit.MenuItems.Add(MenuItem14);
            mnuSplit.MenuItems.Add(MenuItem15);
            mnuSplit.MenuItems.Add(mnuStatusBar);
            mnuSplit.Text = "Show";
            MenuItem6.Text = "Detail";
            MenuItem7.Text = "Grid";
            MenuItem14.Checked = true;
            MenuItem14.Text = "Split";
            MenuItem15.Text = "-";
            mnuStatusBar.Checked = true;
            mnuStatusBar.Text = "Status Bar";
            MenuItem17.Text = "-";
            MenuItem3.Text = "SQL...";
            MenuItem2.Text = "-";
            MenuItem4.Text = "Exit";

            // imgTool
            imgTool.Images.Add((Image)resources.GetObject("resource"));
            imgTool.Images.Add((Image)resources.GetObject("resource1"));
            imgTool.Images.Add((Image)resources.GetObject("resource2"));
            imgTool.Images.Add((Image)resources.GetObject("resource3"));
            imgTool.Images.Add((Image)resources.GetObject("resource4"));
            imgTool.Images.Add((Image)resources.GetObject("resource5"));
            imgTool.Images.Add((Image)resources.GetObject("resource6"));
            imgTool.Images.Add((Image)resources.GetObject("resource7"));
            imgTool.Images.Add((Image)resources.GetObject("resource8"));
            imgTool.ImageSize = new Size(16, 16);

            // ToolBar1
            ToolBar1.Buttons.Add(TBNewRecord);
            ToolBar1.Buttons.Add(TBSaveRecord);
            ToolBar1.Buttons.Add(ToolBarButton1);
            ToolBar1.Buttons.Add(TBDeleteRecord);
            ToolBar1.Buttons.Add(ToolBarButton2);
            ToolBar1.Buttons.Add(TBFirstRecord);
            ToolBar1.Buttons.Add(TBBackRecord);
            ToolBar1.Buttons.Add(TBNextRecord);
            ToolBar1.Buttons.Add(TBLastRecord);
            ToolBar1.Buttons.Add(TBSQL);
            ToolBar1.ImageList = imgTool;
            ToolBar1.Dock = DockStyle.Bottom;
            TBNewRecord.ImageIndex = 0;
            TBSaveRecord.ImageIndex = 1;
            ToolBarButton1.Style = ToolBarButtonStyle.Separator;
            TBDeleteRecord.ImageIndex = 2;
            ToolBarButton2.Style = ToolBarButtonStyle.Separator;
            TBFirstRecord.ImageIndex = 3;
            TBBackRecord.ImageIndex = 4;
            TBNextRecord.ImageIndex = 5;
            TBLastRecord.ImageIndex = 6;
            TBSQL.ImageIndex = 7;

            // Panel1
            Panel1.Controls.Add(DataGrid);
            Panel1.Controls.Add(DV);
            Panel1.Size = new Size(240, 272);

            // DataGrid
            DataGrid.Location = new Point(0, 174);
            DataGrid.Size = new Size(240, 96);
            DataGrid.Text = "DataGrid1";
            DataGrid.AllowSorting = false;

            // DV
            DV.ForeColor = SystemColors.ControlText;
            DV.LabelWidth = 25;
            DV.Size = new Size(240, 160);

            // frmSQL
            frmSQL.BackColor = Color.DarkBlue;
            frmSQL.Controls.Add(btnCloseSQL);
            frmSQL.Controls.Add(lblFrmTitle);
            frmSQL.Controls.Add(Panel4);
            frmSQL.Location = new Point(552, 8);
            frmSQL.Size = new Size(232, 154);
            frmSQL.Visible = false;

            // btnCloseSQL
            btnCloseSQL.Location = new Point(214, 3);
            btnCloseSQL.Size = new Size(16, 16);
            btnCloseSQL.Text = "X";

            // lblFrmTitle
            lblFrmTitle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            lblFrmTitle.ForeColor = Color.Aqua;
            lblFrmTitle.Location = new Point(2, 3);
            lblFrmTitle.Size = new Size(72, 16);
            lblFrmTitle.Text = "SQL Query";

            // Panel4
            Panel4.BackColor = Color.WhiteSmoke;
            Panel4.Controls.Add(btnShowAll);
            Panel4.Controls.Add(lblTableName);
            Panel4.Controls.Add(lblText);
            Panel4.Controls.Add(txtText);
            Panel4.Controls.Add(cboOperator);
            Panel4.Controls.Add(Label3);
            Panel4.Controls.Add(cboFields);
            Panel4.Controls.Add(btnCancelSQL);
            Panel4.Controls.Add(btnGo);
            Panel4.Controls.Add(Label2);
            Panel4.Controls.Add(Label1);
            Panel4.Location = new Point(2, 22);
            Panel4.Size = new Size(228, 130);

            // btnShowAll
            btnShowAll.Location = new Point(80, 104);
            btnShowAll.Size = new Size(64, 20);
            btnShowAll.Text = "Show All";

            // lblTableName
            lblTableName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            lblTableName.ForeColor = Color.Blue;
            lblTableName.Location = new Point(88, 8);
            lblTableName.Size = new Size(120, 16);
            lblTableName.TextAlign = ContentAlignment.TopCenter;

            // lblText
            lblText.Location = new Point(8, 80);
            lblText.Size = new Size(72, 16);
            lblText.Text = "Text:";

            // txtText
            txtText.Location = new Point(88, 72);
            txtText.Size = new Size(128, 20);
            txtText.Text = "";

            // cboOperator
            cboOperator.Items.Add("Is Equal To");
            cboOperator.Items.Add("Start With");
            cboOperator.Items.Add("Contain");
            cboOperator.Items.Add("End With");
            cboOperator.Location = new Point(88, 48);
            cboOperator.Size = new Size(128, 21);

            // Label3
            Label3.Location = new Point(8, 56);
            Label3.Size = new Size(72, 16);
            Label3.Text = "Operator:";

            // cboFields
            cboFields.Location = new Point(88, 24);
            cboFields.Size = new Size(128, 21);

            // btnCancelSQL
            btnCancelSQL.Location = new Point(152, 104);
            btnCancelSQL.Size = new Size(64, 20);
            btnCancelSQL.Text = "Cancel";

            // btnGo
            btnGo.Location = new Point(8, 104);
            btnGo.Size = new Size(64, 20);
            btnGo.Text = "Query";

            // Label2
            Label2.Location = new Point(8, 32);
            Label2.Size = new Size(72, 16);
            Label2.Text = "Where Field:";

            // Label1
            Label1.Location = new Point(8, 8);
            Label1.Size = new Size(72, 16);
            Label1.Text = "Select From:";

            // frmOpen
            frmOpen.BackColor = Color.DarkBlue;
            frmOpen.Controls.Add(btnCloseOpenForm);
            frmOpen.Controls.Add(Label4);
            frmOpen.Controls.Add(Panel3);
            frmOpen.Location = new Point(792, 8);
            frmOpen.Size = new Size(232, 178);
            frmOpen.Visible = false;

            // btnCloseOpenForm
            btnCloseOpenForm.Location = new Point(214, 3);
            btnCloseOpenForm.Size = new Size(16, 16);
            btnCloseOpenForm.Text = "X";

            // Label4
            Label4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            Label4.ForeColor = Color.Aqua;
            Label4.Location = new Point(2, 3);
            Label4.Size = new Size(72, 16);
            Label4.Text = "Open Form";

            // Panel3
            Panel3.BackColor = Color.WhiteSmoke;
            Panel3.Controls.Add(LstForms);
            Panel3.Controls.Add(btnCancelOpenForm);
            Panel3.Controls.Add(btnOpenForm);
            Panel3.Location = new Point(2, 22);
            Panel3.Size = new Size(228, 154);

            // LstForms
            LstForms.Columns.Add(ColumnHeader1);
            LstForms.Location = new Point(5, 8);
            LstForms.Size = new Size(219, 112);
            LstForms.SmallImageList = imgTool;
            LstForms.View = View.List;

            // ColumnHeader1
            ColumnHeader1.Text = "Available Forms";
            ColumnHeader1.Width = 60;

            // btnCancelOpenForm
            btnCancelOpenForm.Location = new Point(152, 128);
            btnCancelOpenForm.Text = "Cancel";

            // btnOpenForm
            btnOpenForm.Location = new Point(72, 128);
            btnOpenForm.Text = "Open";

            // Panel2
            Panel2.Location = new Point(256, 8);
            Panel2.Size = new Size(240, 272);

            // frmSort
            frmSort.BackColor = Color.DarkBlue;
            frmSort.Controls.Add(btnCloseSort);
            frmSort.Controls.Add(Label5);
            frmSort.Controls.Add(Panel6);
            frmSort.Location = new Point(792, 192);
            frmSort.Size = new Size(202, 74);
            frmSort.Visible = false;

            // btnCloseSort
            btnCloseSort.Location = new Point(184, 3);
            btnCloseSort.Size = new Size(16, 16);
            btnCloseSort.Text = "X";

            // Label5
            Label5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            Label5.ForeColor = Color.White;
            Label5.Location = new Point(2, 3);
            Label5.Size = new Size(72, 16);
            Label5.Text = "Sort";

            // Panel6
            Panel6.BackColor = Color.WhiteSmoke;
            Panel6.Controls.Add(btnSortCol);
            Panel6.Controls.Add(cboSort);
            Panel6.Controls.Add(lblColName);
            Panel6.Location = new Point(2, 22);
            Panel6.Size = new Size(198, 50);

            // btnSortCol
            btnSortCol.Location = new Point(120, 20);
            btnSortCol.Text = "Sort";

            // cboSort
            cboSort.Items.Add("ASC");
            cboSort.Items.Add("DESC");
            cboSort.Location = new Point(10, 20);
            cboSort.Size = new Size(100, 21);

            // lblColName
            lblColName.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            lblColName.Location = new Point(2, 0);
            lblColName.Size = new Size(190, 16);
            lblColName.TextAlign = ContentAlignment.TopCenter;

            // SB
            SB.Location = new Point(0, 419);
            SB.Size = new Size(1030, 22);

            // frmEdit
            ClientSize = new Size(1030, 441);
            Controls.Add(SB);
            Controls.Add(frmSort);
            Controls.Add(Panel2);
            Controls.Add(frmOpen);
            Controls.Add(frmSQL);
            Controls.Add(Panel1);
            Controls.Add(ToolBar1);
            Menu = MainMenu;
            MinimizeBox = false;
            this.Text = "Edt Records";
        }

        #endregion

        private frmMain m_Parent;
        private string m_TableName;
        internal Recordset rsActiveTable;
        internal Recordset rsFormTable;
        internal Recordset rsControlTable;
        internal Recordset rsDataGrid;
        private string[] CamposLista;

        private static string QuoteSQL(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public void LoadForm(string FormName)
        {
            cboSQLNumber = 0;
            m_TableName = FormName;
            this.Text = m_TableName;
            DisableEvents = true;
            try
            {
                string strSQL;
                int idnum;

                strSQL = "SELECT * FROM FFQuickForms WHERE FormName = '" + QuoteSQL(FormName) + "'";
                rsFormTable.Open(strSQL, m_Parent.Connection, LockType.Optimistic);

                DV.Visible = false;
                idnum = IntegerType.FromObject(rsFormTable.Fields["Id"].Value);
                TableName = StringType.FromObject(rsFormTable.Fields["TableName"].Value);
                DV.Left = IntegerType.FromObject(rsFormTable.Fields["DVX"].Value);
                DV.Top = IntegerType.FromObject(rsFormTable.Fields["DVY"].Value);
                DV.Width = IntegerType.FromObject(rsFormTable.Fields["DVWidth"].Value);
                DV.Height = 160;
                this.BackColor = Color.FromArgb(IntegerType.FromObject(rsFormTable.Fields["frmBackColor"].Value));
                Panel1.BackColor = Color.FromArgb(IntegerType.FromObject(rsFormTable.Fields["frmBackColor"].Value));
                DV.BackColor = Color.FromArgb(IntegerType.FromObject(rsFormTable.Fields["frmBackColor"].Value));
                DV.LabelWidth = IntegerType.FromObject(rsFormTable.Fields["DVLblWidth"].Value);
                DV.SeparatorWidth = IntegerType.FromObject(rsFormTable.Fields["DVSepWidth"].Value);

                strSQL = "SELECT * FROM FFQFSet WHERE FormName = '" + QuoteSQL(FormName) + "' ORDER BY FldNum ASC";
                rsControlTable.Open(strSQL, m_Parent.Connection, LockType.Optimistic);
                for (int i = 0; i <= rsControlTable.Count - 1; i++)
                {
                    CamposLista = new string[i + 1];
                    CamposLista[i] = StringType.FromObject(rsControlTable.Fields["FieldName"].Value);
                    cboFields.Items.Add(CamposLista[i]);
                    switch (IntegerType.FromObject(rsControlTable.Fields["CtlType"].Value))
                    {
                        case 0:
                            {
                                // Type 0 = TextBox
                                ItemTextBox txtBox;
                                txtBox = new ItemTextBox();
                                DV.Items.Add(txtBox);
                                txtBox.Name = StringType.FromObject(rsControlTable.Fields["FieldName"].Value);
                                txtBox.Text = StringType.FromObject(rsControlTable.Fields["CtlText"].Value);
                                txtBox.Label = StringType.FromObject(rsControlTable.Fields["Label"].Value);
                                txtBox.Height = IntegerType.FromObject(rsControlTable.Fields["CtlHeight"].Value);
                                txtBox.LabelForeColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["LblForeColor"].Value));
                                txtBox.LabelBackColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["LblBackColor"].Value));
                                txtBox.TextForeColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["TextForeColor"].Value));
                                txtBox.TextBackColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["TextBackColor"].Value));
                                if (ObjectType.ObjTst(rsControlTable.Fields["CtlMultiLine"].Value, true, false) == 0)
                                {
                                    txtBox.MultiLine = true;
                                    txtBox.WordWrap = true;
                                }
                                break;
                            }

                        case 1:
                            {
                                ItemComboBox ComboBox;
                                ComboBox = new ItemComboBox();
                                DV.Items.Add(ComboBox);
                                ComboBox.Name = StringType.FromObject(rsControlTable.Fields["FieldName"].Value);
                                ComboBox.Label = StringType.FromObject(rsControlTable.Fields["Label"].Value);
                                ComboBox.Height = IntegerType.FromObject(rsControlTable.Fields["CtlHeight"].Value);
                                ComboBox.LabelForeColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["LblForeColor"].Value));
                                ComboBox.LabelBackColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["LblBackColor"].Value));
                                ComboBox.TextForeColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["TextForeColor"].Value));
                                ComboBox.TextBackColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["TextBackColor"].Value));

                                if (Strings.Len(rsControlTable.Fields["CtlSQL"].Value) != 0)
                                {
                                    ExecuteSQL(StringType.FromObject(rsControlTable.Fields["CtlSQL"].Value), StringType.FromObject(rsControlTable.Fields["FieldName"].Value));
                                }


                                if (Strings.Len(rsControlTable.Fields["CtlStringData"].Value) != 0)
                                {
                                    ReadCSV(StringType.FromObject(rsControlTable.Fields["CtlStringData"].Value), StringType.FromObject(rsControlTable.Fields["FieldName"].Value));
                                }
                                break;
                            }

                        case 2:
                            {
                                // Type 2 = CheckBox
                                ItemCheckBox checkBox;
                                checkBox = new ItemCheckBox();
                                DV.Items.Add(checkBox);
                                checkBox.Name = StringType.FromObject(rsControlTable.Fields["FieldName"].Value);
                                checkBox.Label = StringType.FromObject(rsControlTable.Fields["Label"].Value);
                                checkBox.Text = StringType.FromObject(rsControlTable.Fields["CtlText"].Value);
                                checkBox.ThreeState = false;
                                checkBox.Height = IntegerType.FromObject(rsControlTable.Fields["CtlHeight"].Value);
                                checkBox.LabelForeColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["LblForeColor"].Value));
                                checkBox.LabelBackColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["LblBackColor"].Value));
                                checkBox.TextForeColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["TextForeColor"].Value));
                                checkBox.TextBackColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["TextBackColor"].Value));
                                break;
                            }

                        case 3:
                            {
                                ItemDateTime DateTimePicker;
                                DateTimePicker = new ItemDateTime();
                                DV.Items.Add(DateTimePicker);
                                DateTimePicker.DateTimeStyle = RescoDateTimePickerStyle.Date;
                                DateTimePicker.Name = StringType.FromObject(rsControlTable.Fields["FieldName"].Value);
                                DateTimePicker.Label = StringType.FromObject(rsControlTable.Fields["Label"].Value);
                                DateTimePicker.Height = IntegerType.FromObject(rsControlTable.Fields["CtlHeight"].Value);
                                DateTimePicker.LabelForeColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["LblForeColor"].Value));
                                DateTimePicker.LabelBackColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["LblBackColor"].Value));
                                DateTimePicker.TextForeColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["TextForeColor"].Value));
                                DateTimePicker.TextBackColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["TextBackColor"].Value));
                                break;
                            }

                        case 4:
                            {
                                ItemDateTime DateTimePicker;
                                DateTimePicker = new ItemDateTime();
                                DV.Items.Add(DateTimePicker);
                                DateTimePicker.Name = StringType.FromObject(rsControlTable.Fields["FieldName"].Value);
                                DateTimePicker.Label = StringType.FromObject(rsControlTable.Fields["Label"].Value);
                                DateTimePicker.Height = IntegerType.FromObject(rsControlTable.Fields["CtlHeight"].Value);
                                DateTimePicker.LabelForeColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["LblForeColor"].Value));
                                DateTimePicker.LabelBackColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["LblBackColor"].Value));
                                DateTimePicker.TextForeColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["TextForeColor"].Value));
                                DateTimePicker.TextBackColor = Color.FromArgb(IntegerType.FromObject(rsControlTable.Fields["TextBackColor"].Value));
                                break;
                            }
                    }

                    rsControlTable.MoveNext();
                }

                rsFormTable.Close();
                rsFormTable.Dispose();
                rsControlTable.Close();
                rsControlTable.Dispose();
            }
            catch (Exception ex)
            {
                rsFormTable.Dispose();
                rsControlTable.Dispose();
                DV.Items.Clear();
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Load Form");
                return;
            }

            try
            {
                rsActiveTable = new Recordset();
                string strSQL;
                strSQL = "SELECT * FROM [" + TableName + "]";
                rsActiveTable.Open(strSQL, m_Parent.Connection, LockType.Optimistic);
                DV.DataSource = rsActiveTable;
                if (rsActiveTable.Count != 0)
                {
                    rsActiveTable.MoveFirst();
                    DV.Enabled = true;
                }
                else
                {
                    DV.Enabled = false;
                    SB.Text = "No records.";
                }

                DataGrid.DataSource = rsActiveTable;
                DV.DataSource = rsActiveTable;
                rsActiveTable.AbsolutePosition = 1;
            }
            catch (Exception ex)
            {
                if (rsActiveTable.Fields.Count == 0) // the table could not be opened
                {
                    DV.Items.Clear();
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Load Form");
                    return;
                }
            }

            TotalRecs = rsActiveTable.Count;
            CurrRec = rsActiveTable.AbsolutePosition;
            ViewRecords();
            frmABIERTA = true;
            DV.Visible = true;
            DisableEvents = false;
            DV.AutoRefresh = true;
            if (!Visible)
            {
                ShowDialog();
            }
        }

        private void ReadCSV(string txt, string FldName)

        // Loading ComboBox items from a Comma delimited text, separate values with commas
        // Always use Double-Quotes arround each value
        // Example: "CC","CD","DD","DL","IF","JG","LN","TN","TG","XZ"*

        {
            var CSV = DataBuster.ReadCSV.ParseCSVLine(txt, ",", "\"");

            foreach (object itmValue in CSV)
                ((ItemComboBox)DV.Items[FldName]).Add(itmValue);
        }

        private void ExecuteSQL(string ExSQL, string FldName)
        {
            rsActiveTable = new Recordset();
            try
            {
                rsActiveTable.Open(ExSQL, m_Parent.Connection, LockType.Optimistic);
            }
            catch (SystemException ex)
            {
                Interaction.MsgBox("Your SQL Query have a sintax error and cannot be executed. Please go to Design Form to solve this problem.", MsgBoxStyle.Exclamation, "Query Error");
                return;
            }

            foreach (FieldCollection itmSelect in rsActiveTable)
                ((ItemComboBox)DV.Items[FldName]).Add(itmSelect[FldName].Value);
            rsActiveTable.Close();
            rsActiveTable.Dispose();
        }

        private void CreateLabel(Control ctlOld, string txt)

        // Create a new Label equal to a Box
        {
            lbl = new clsLabel();
            lbl.Location = ctlOld.Location;
            lbl.Size = ctlOld.Size;
            lbl.Text = txt;
            lbl.FontStyle = FontStyle.Bold;
            lbl.BackColor = ctlOld.BackColor;
            ctlOld.Parent.Controls.Add(lbl);
            ctlOld.Parent.Controls.Remove(ctlOld);
        }

        private void BindingFields()
        {
            if (rsActiveTable.Count == 0)
            {
                return;
            }

            DisableEvents = true;
            DisableEvents = false;
        }

        private void ViewRecords()
        {
            if (rsActiveTable.Count == 0)
            {
                return;
            }

            DisableEvents = true;
            string ColType;
            try
            {
                for (int i = 0; i <= rsActiveTable.Fields.Count - 1; i++)
                {
                    ColType = DV.Items[i].GetType().ToString();
                    switch (ColType ?? "")
                    {
                        case "Resco.Controls.ItemCheckBox":
                            {
                                if (StringType.StrCmp(rsActiveTable.Fields[i].ToString(), "", false) == 0 | StringType.StrCmp(rsActiveTable.Fields[i].ToString(), "False", false) == 0) // Bools
                                {
                                    DV.Items[i].Value = false;
                                }
                                else
                                {
                                    DV.Items[i].Value = rsActiveTable.Fields[i].ToString();
                                }

                                break;
                            }

                        case "Resco.Controls.ItemComboBox":
                        case "Resco.Controls.ItemDateTime":
                        case "Resco.Controls.ItemTextBox":
                        case "Resco.Controls.ItemNumeric":
                            {
                                DV.Items[i].Text = rsActiveTable.Fields[i].ToString();
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
            }

            try
            {
                DV.ClearErrorMessages();
                TotalRecs = rsActiveTable.Count;
                CurrRec = rsActiveTable.AbsolutePosition;
                if (TotalRecs != 0)
                {
                    SB.Text = "Record " + StringType.FromInteger(CurrRec) + " of " + StringType.FromInteger(TotalRecs);
                }
                else
                {
                    SB.Text = "No records.";
                    DV.Enabled = false;
                }
            }
            catch (Exception ex)
            {
            }

            DisableEvents = false;
        }

        private void ToolBar1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (ToolBar1.Buttons.IndexOf(e.Button))
            {
                case 0: // New
                    {
                        AddNewRecord();
                        break;
                    }

                case 1: // Save
                    {
                        SaveNewRecord();
                        break;
                    }
                case 3: // Delete
                    {
                        deleteRecord();
                        break;
                    }
                case 5: // First
                    {
                        MoveFirst();
                        break;
                    }

                case 6: // Back
                    {
                        MovePrev();
                        break;
                    }

                case 7: // Next
                    {
                        MoveNext();
                        break;
                    }

                case 8: // Last
                    {
                        MoveLast();
                        break;
                    }

                case 9: // SQL
                    {
                        cboFields.SelectedIndex = -1;
                        cboOperator.SelectedIndex = -1;
                        txtText.Text = "";
                        FormCenter(frmSQL);
                        break;
                    }
            }
        }

        private void deleteRecord()
        {
            if (rsActiveTable.Count == 0)
            {
                return;
            }

            string strBookMark;
            strBookMark = rsActiveTable.Bookmark;
            if (NewRec == true)
            {
                return;
            }

            if (rsActiveTable.Count == 0)
            {
                return;
            }

            var Res = MessageBox.Show("Do you really want to delete the current record?", // Prompt to confirm
                "Delete Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (Res == DialogResult.Yes)
            {
                DV.BindingContext[rsActiveTable].Position = DataGrid.CurrentRowIndex;
                rsActiveTable.Delete();
                DataGrid.DataSource = null;
                DataGrid.DataSource = rsActiveTable;
                DataGrid.CurrentRowIndex = rsActiveTable.AbsolutePosition - 1;
                ClearForm();
                ViewRecords();
            }
            else
            {
                DV.BindingContext[rsActiveTable].Position = DataGrid.CurrentRowIndex;
                ViewRecords();
            }

        }

        private void ClearForm()
        {
            DisableEvents = true;
            string ColType;
            for (int i = 0; i <= rsActiveTable.Fields.Count - 1; i++)
            {
                ColType = DV.Items[i].GetType().ToString();
                if (StringType.StrCmp(ColType, "Resco.Controls.ItemCheckBox", false) == 0) // Bools
                {
                    DV.Items[i].Value = false;
                }
                else
                {
                    DV.Items[i].Text = "";
                }

                if (StringType.StrCmp(ColType, "Resco.Controls.ItemDateTime", false) == 0)
                {
                    DV.Items[i].Text = StringType.FromDate(DateTime.Today);
                }
            }

            if (rsActiveTable.Count == 0)
            {
                DV.Enabled = false;
                SB.Text = "No Records";
            }
        }

        private void AddNewRecord()
        {
            if ((clsStrt.MainForm.IsRegistered == false) & (rsActiveTable.Count >= 5))
            {
                SharewareMsg();
            }
            else
            {
                if (NewRec == true)
                {
                    MsgBoxResult Resp;
                    Resp = Interaction.MsgBox("Changes on the current record, are not saved. Do you want to save it before continue?", MsgBoxStyle.Exclamation | MsgBoxStyle.YesNo, "Save Record");
                    if (Resp == MsgBoxResult.Yes)
                    {
                        SaveNewRecord();
                    }
                    else
                    {
                        NewRec = false;
                        return;
                    }
                }

                DisableEvents = true;
                ClearForm();
                NewRec = true;
                DV.Enabled = true;
                DV.SelectedItem = null;
                DV.Refresh();
                DV.SelectedItem = DV.Items[0];
                DisableEvents = false;
            }
        }

        private void SharewareMsg()
        {
            MessageBox.Show("Current version of DataBuster .NET is a shareware version." + Constants.vbCrLf + "And allow you to add, edit or save the first 5 records only." + Constants.vbCrLf + "If you want to work with DataBuster .NET" + Constants.vbCrLf + "without any restriction, Please buy it at our web site" + Constants.vbCrLf + "http://www.vendor.example", "Shareware Information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        private void UpdateRecord()
        {
            if (rsActiveTable.Count == 0)
            {
                Interaction.MsgBox("Current table do not have records. Please select new record icon to start add records", MsgBoxStyle.Critical, "Update Error");
                return;
            }

            int AbsPos;
            AbsPos = rsActiveTable.AbsolutePosition;
            rsActiveTable.AbsolutePosition = DataGrid.CurrentRowIndex + 1;
            DisableEvents = true;
            DV.SelectedItem = null;
            try
            {
                for (int i = 0; i <= rsActiveTable.Fields.Count - 1; i++)
                {
                    string ColType;
                    ColType = DV.Items[i].GetType().ToString();
                    if (StringType.StrCmp(ColType, "Resco.Controls.ItemCheckBox", false) == 0) // Bools
                    {
                        rsActiveTable.Fields[i].Value = DV.Items[i].Value;
                    }
                    else
                    {
                        rsActiveTable.Fields[i].Value = DV.Items[i].Text;
                    }

                    DV.Items[i].TextFont = new Font(DV.Items[i].TextFont.Name, DV.Items[i].TextFont.Size, DV.Items[i].TextFont.Style & ~FontStyle.Bold);
                }

                rsActiveTable.Update();
                rsActiveTable.AbsolutePosition = DataGrid.CurrentRowIndex + 1;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Update Error");
            }

            NewRec = false;
            DisableEvents = false;
        }

        private void SaveNewRecord()
        {
            if (NewRec == false)
            {
                UpdateRecord();
                return;
            }

            DisableEvents = true;
            string ColType;
            string strItem, strTitle;
            try
            {
                rsActiveTable.AddNew();
                for (int i = 0; i <= rsActiveTable.Fields.Count - 1; i++)
                {
                    ColType = DV.Items[i].GetType().ToString();
                    if (StringType.StrCmp(ColType, "Resco.Controls.ItemCheckBox", false) == 0) // Bools
                    {
                        rsActiveTable.Fields[i].Value = DV.Items[i].Value;
                    }
                    else
                    {
                        rsActiveTable.Fields[i].Value = DV.Items[i].Text;
                    }

                    DV.Items[i].TextFont = new Font(DV.Items[i].TextFont.Name, DV.Items[i].TextFont.Size, DV.Items[i].TextFont.Style & ~FontStyle.Bold);
                }

                rsActiveTable.Update();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Save new record");
                DisableEvents = false;
                return;
            }

            strItem = "New record saved with success!.";
            strTitle = "Save new record";
            DV.SelectedItem = null;
            DisableEvents = true;
            NewRec = false;
            Interaction.MsgBox(strItem, MsgBoxStyle.Information, strTitle);
            DataGrid.DataSource = null;
            DataGrid.DataSource = rsActiveTable;
            ViewRecords();
            try
            {
                DataGrid.CurrentRowIndex = rsActiveTable.AbsolutePosition - 1;
                DataGrid.Select(DataGrid.CurrentRowIndex);
            }
            catch (Exception ex)
            {
            }
        }

        private void MoveFirst()
        {
            DisableEvents = true;
            DV.SelectedItem = null;
            if (NewRec == true)
            {
                return;
            }

            rsActiveTable.MoveFirst();
            DataGrid.CurrentRowIndex = rsActiveTable.AbsolutePosition - 1;
            DataGrid.Select(DataGrid.CurrentRowIndex);
            ViewRecords();
            rsActiveTable.AbsolutePosition = DataGrid.CurrentRowIndex + 1;
            DataGrid.Select(DataGrid.CurrentRowIndex);
        }

        private void MoveLast()
        {
            if (NewRec == true)
            {
                return;
            }

            DisableEvents = true;
            DV.SelectedItem = null;
            rsActiveTable.MoveLast();
            DataGrid.CurrentRowIndex = rsActiveTable.AbsolutePosition - 1;
            DataGrid.Select(DataGrid.CurrentRowIndex);
            ViewRecords();
            rsActiveTable.AbsolutePosition = DataGrid.CurrentRowIndex + 1;
            DataGrid.Select(DataGrid.CurrentRowIndex);
        }

        private void MovePrev()
        {
            if (NewRec == true | rsActiveTable.AbsolutePosition <= 1)
            {
                return;
            }

            DisableEvents = true;
            DV.SelectedItem = null;
            rsActiveTable.AbsolutePosition = rsActiveTable.AbsolutePosition - 1;
            DataGrid.CurrentRowIndex = rsActiveTable.AbsolutePosition - 1;
            DataGrid.Select(DataGrid.CurrentRowIndex);
            ViewRecords();
            rsActiveTable.AbsolutePosition = DataGrid.CurrentRowIndex + 1;
            DataGrid.Select(DataGrid.CurrentRowIndex);
        }

        private void MoveNext()
        {
            if (NewRec == true | rsActiveTable.AbsolutePosition >= rsActiveTable.Count)
            {
                return;
            }

            DisableEvents = true;
            DV.SelectedItem = null;
            rsActiveTable.MoveNext();
            DataGrid.CurrentRowIndex = rsActiveTable.AbsolutePosition - 1;
            DataGrid.Select(DataGrid.CurrentRowIndex);
            ViewRecords();
            rsActiveTable.AbsolutePosition = DataGrid.CurrentRowIndex + 1;
            DataGrid.Select(DataGrid.CurrentRowIndex);
        }

        private void FormCenter(Panel Frm)
        {
            Frm.Top = (int)Math.Round(ClientRectangle.Height * 0.85d / 2d - Frm.Height / 2d);
            Frm.Left = (int)Math.Round(ClientRectangle.Width / 2d - Frm.Width / 2d);
            Frm.BringToFront();
            Frm.Visible = true;
        }

        private void MenuItem3_Click(object sender, EventArgs e)
        {
            FormCenter(frmSQL);
            cboFields.SelectedIndex = -1;
            cboOperator.SelectedIndex = -1;
            txtText.Text = "";
        }

        private void btnCancelSQL_Click(object sender, EventArgs e)
        {
            frmSQL.Visible = false;
        }

        private void btnCloseSQL_Click(object sender, EventArgs e)
        {
            frmSQL.Visible = false;
        }

        private void frmEdit_Load(object sender, EventArgs e)
        {
            this.DataGrid.Top = 174;
            this.DataGrid.Height = 74;
            this.MinimizeBox = false;
            this.lblTableName.Text = this.TableName;
            DisableEvents = true;
            rsFormTable = new Recordset();
            string strSQL;
            int j;
            strSQL = "SELECT * FROM FFQuickForms";
            rsFormTable.Open(strSQL, m_Parent.Connection, LockType.Optimistic);
            this.LstForms.Items.Clear();
            for (j = 0; j <= rsFormTable.Count - 1; j++)
            {
                var lstItem = new ListViewItem();
                lstItem.Text = StringType.FromObject(rsFormTable.Fields["FormName"].Value);
                lstItem.ImageIndex = 8;
                LstForms.Items.Add(lstItem);
                rsFormTable.MoveNext();
            }
            rsFormTable.Close();
            rsFormTable.Dispose();
            NewRec = false;
            DisableEvents = false;
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            if (cboFields.SelectedIndex == -1 | cboOperator.SelectedIndex == -1 | StringType.StrCmp(txtText.Text, "", false) == 0)
            {
                Interaction.MsgBox("Sorry, you need to compose the query to proceed.", MsgBoxStyle.Critical, "Invalid Query");
                return;
            }
            SQLQuery = "SELECT * FROM [" + lblTableName.Text + "] WHERE [" + cboFields.Text + "]";
            switch (cboOperator.SelectedIndex)
            {
                case 0:
                    {
                        // Is Equal To
                        SQLQuery = SQLQuery + " = '" + QuoteSQL(txtText.Text) + "'";
                        break;
                    }

                case 1:
                    {
                        // Start With
                        SQLQuery = SQLQuery + " LIKE '" + QuoteSQL(txtText.Text) + "%'";
                        break;
                    }

                case 2:
                    {
                        // Contain
                        SQLQuery = SQLQuery + " LIKE '%" + QuoteSQL(txtText.Text) + "%'";
                        break;
                    }

                case 3:
                    {
                        // End With
                        SQLQuery = SQLQuery + " LIKE '%" + QuoteSQL(txtText.Text) + "'";
                        break;
                    }
            }

            rsActiveTable.Close();
            DataGrid.DataSource = null;
            rsActiveTable.Open(SQLQuery, m_Parent.Connection, LockType.Optimistic);
            DataGrid.DataSource = rsActiveTable;
            Interaction.MsgBox(StringType.FromInteger(rsActiveTable.Count) + " - Records match your Query.", MsgBoxStyle.Exclamation, "Query Information");
            if (rsActiveTable.Count != 0)
            {
                rsActiveTable.MoveFirst();
                ViewRecords();
                DataGrid.Update();
            }

            frmSQL.Visible = false;
        }

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            ShowAllRecords();
        }

        private void ShowAllRecords()
        {
            string SQL;
            rsActiveTable.Close();
            DataGrid.DataSource = null;
            SQL = "SELECT * FROM [" + TableName + "]";
            rsActiveTable.Open(SQL, m_Parent.Connection, LockType.Optimistic);
            DataGrid.DataSource = rsActiveTable;
            rsActiveTable.MoveFirst();
            DataGrid.CurrentRowIndex = rsActiveTable.AbsolutePosition - 1;
            DataGrid.Select(DataGrid.CurrentRowIndex);
            ViewRecords();
            rsActiveTable.AbsolutePosition = DataGrid.CurrentRowIndex + 1;
            DataGrid.Select(DataGrid.CurrentRowIndex);
        }

        private void frmEdit_Closed(object sender, EventArgs e)
        {
            Close();
        }

        private void MenuItem14_Click(object sender, EventArgs e)
        {
            MainMenu.MenuItems[0].MenuItems[5].MenuItems[0].Checked = false;
            MainMenu.MenuItems[0].MenuItems[5].MenuItems[1].Checked = false;
            MainMenu.MenuItems[0].MenuItems[5].MenuItems[2].Checked = true;
            DataGrid.Left = 0;
            DataGrid.Top = 174;
            DataGrid.Width = 240;
            DataGrid.Height = 96;
            DV.Top = 0;
            DV.Left = 0;
            DV.Width = 240;
            DV.Height = 160;
            DV.Visible = true;
            DataGrid.Visible = true;
        }

        private void MenuItem6_Click(object sender, EventArgs e)
        {
            MainMenu.MenuItems[0].MenuItems[5].MenuItems[0].Checked = true;
            MainMenu.MenuItems[0].MenuItems[5].MenuItems[1].Checked = false;
            MainMenu.MenuItems[0].MenuItems[5].MenuItems[2].Checked = false;
            DataGrid.Visible = false;
            DV.Top = 0;
            DV.Left = 0;
            DV.Width = 240;
            DV.Height = 270;
            DV.Visible = true;
        }

        private void MenuItem7_Click(object sender, EventArgs e)
        {
            MainMenu.MenuItems[0].MenuItems[5].MenuItems[0].Checked = false;
            MainMenu.MenuItems[0].MenuItems[5].MenuItems[1].Checked = true;
            MainMenu.MenuItems[0].MenuItems[5].MenuItems[2].Checked = false;
            DV.Visible = false;
            DataGrid.Left = 0;
            DataGrid.Top = 0;
            DataGrid.Width = 240;
            DataGrid.Height = 270;
            DataGrid.Visible = true;
        }

        private void btnCloseOpenForm_Click(object sender, EventArgs e)
        {
            frmOpen.Visible = false;
        }

        private void mnuOpenForm_Click(object sender, EventArgs e)
        {
            FormCenter(frmOpen);
        }

        private void btnOpenForm_Click(object sender, EventArgs e)
        {
            if (LstForms.SelectedIndices.Count == 1)
            {
                string itmName = LstForms.Items[LstForms.SelectedIndices[0]].Text;
                mnuCloseForm_Click(sender, e);
                cboFields.Items.Clear();
                rsFormTable = new Recordset();
                rsControlTable = new Recordset();
                LoadForm(itmName);
                lblTableName.Text = TableName;
            }

            frmOpen.Visible = false;
        }

        private void btnCancelOpenForm_Click(object sender, EventArgs e)
        {
            frmOpen.Visible = false;
        }

        private void mnuCloseForm_Click(object sender, EventArgs e)
        {
            if (frmABIERTA)
            {
                DV.Visible = false;
                DV.DataSource = null;
                DV.Items.Clear();
                DV.ClearErrorMessages();
                DataGrid.DataSource = null;
                rsActiveTable.Close();
                rsActiveTable.Dispose();
                frmABIERTA = false;
            }
        }

        private void DV_ItemChanged(object sender, ItemEventArgs e)
        {
            if (DisableEvents)
            {
                return;
            }

            if (e.item is not null)
            {
                e.item.TextFont = new Font(e.item.TextFont.Name, e.item.TextFont.Size, e.item.TextFont.Style | FontStyle.Bold);
            }
        }

        private void DV_ItemGotFocus(object sender, ItemEventArgs e)
        {
            if (e.item is not null)
            {
                colLabel = e.item.LabelBackColor;
                e.item.LabelBackColor = Color.Wheat;
            }
        }

        private void DV_ItemLostFocus(object sender, ItemEventArgs e)
        {
            if (e.item is not null)
            {
                e.item.LabelBackColor = colLabel;
            }
        }

        private void DataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (rsActiveTable.Count == 0)
            {
                return;
            }
            try
            {
                rsActiveTable.AbsolutePosition = DataGrid.CurrentRowIndex + 1;
                DataGrid.Select(DataGrid.CurrentRowIndex);
            }
            catch (SystemException ex)
            {
                DataGrid.CurrentRowIndex = 0;
                rsActiveTable.AbsolutePosition = DataGrid.CurrentRowIndex + 1;
                DataGrid.Select(DataGrid.CurrentRowIndex);
            }
            if ((clsStrt.MainForm.IsRegistered == false) & (rsActiveTable.AbsolutePosition >= 6))
            {
                SharewareMsg();
                try
                {
                    rsActiveTable.Move(4, Bookmarks.First);
                    BeginInvoke(new MethodInvoker(() => DataGrid.CurrentRowIndex = 4)); // the grid takes no new row while it raises this event
                    rsActiveTable.AbsolutePosition = DataGrid.CurrentRowIndex;
                    DataGrid.Select(rsActiveTable.AbsolutePosition);
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                ViewRecords();
            }
        }

        private string[] lista;
        private bool DataGridClick;
        private System.Drawing.Color colLabel;
        private int x;
        private bool NewRec;
        private clsLabel lbl;
        private string TableName, SQLQuery;
        private Resco.Controls.ItemComboBox ItemComboBox;
        private int cboSQLNumber;
        private string[] cboSQL, cboSQLFields;
        private bool DisableEvents, frmABIERTA;
        private int TotalRecs;
        private int CurrRec;
        private void DataGrid_MouseDown(object sender, MouseEventArgs e)
        {
            DataGrid = (DataGrid)sender;
            var hti = DataGrid.HitTest(e.X, e.Y);
            if (hti.Type == DataGrid.HitTestType.ColumnHeader)
            {
                buttonPress = true;
            }
        }

        private bool buttonPress;
        private string columnName;
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (buttonPress == true)
            {
                buttonPress = false;
                DataGrid dataGrid = (DataGrid)sender;
                var hti = dataGrid.HitTest(e.X, e.Y);
                if (hti.Type == DataGrid.HitTestType.ColumnHeader)
                {
                    if (rsActiveTable.Count == 0)
                    {
                        return;
                    }
                    columnName = rsActiveTable.Fields[hti.Column].Name;
                    lblColName.Text = columnName;
                    cboSort.SelectedIndex = 0;
                    FormCenter(frmSort);
                }
            }
        }

        private void btnSortCol_Click(object sender, EventArgs e)
        {
            string strSQL;
            strSQL = "SELECT * FROM [" + TableName + "] ORDER BY [" + columnName + "] " + cboSort.Text;
            rsActiveTable.Close();
            frmSort.Visible = false;
            DataGrid.DataSource = null;
            rsActiveTable.Open(strSQL, m_Parent.Connection, LockType.Optimistic);
            rsActiveTable.AbsolutePosition = 1;
            DataGrid.DataSource = rsActiveTable;
            ViewRecords();
        }

        private void btnCloseSort_Click(object sender, EventArgs e)
        {
            frmSort.Visible = false;
        }

        private void MenuItem4_Click(object sender, EventArgs e)
        {
            DV.ClearErrorMessages();
            Close();
        }

        private void frmEdit_Closing(object sender, CancelEventArgs e)
        {
            if (NewRec)
            {
                var Res = MessageBox.Show("Current record changes are not saved." + "\r\n" + "Do you want to exit without saving record changes?", "Save Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (Res == DialogResult.Yes)
                {
                    NewRec = false;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }

            try
            {
                if (frmABIERTA == true)
                {
                    DV.Visible = false;
                    DV.DataSource = null;
                    DV.Items.Clear();
                    DV.ClearErrorMessages();
                    DataGrid.DataSource = null;
                    rsActiveTable.Close();
                    rsActiveTable.Dispose();
                    InputPanel.Enabled = false;
                    frmABIERTA = false;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void mnuStatusBar_Click(object sender, EventArgs e)
        {
            if (MainMenu.MenuItems[0].MenuItems[5].MenuItems[4].Checked == true)
            {
                MainMenu.MenuItems[0].MenuItems[5].MenuItems[4].Checked = false;
                SB.Visible = false;
                DataGrid.Top = 174;
                DataGrid.Height = 96;
            }
            else
            {
                MainMenu.MenuItems[0].MenuItems[5].MenuItems[4].Checked = true;
                SB.Visible = true;
                DataGrid.Top = 174;
                DataGrid.Height = 74;
            }
        }

        private void MenuItem9_Click(object sender, EventArgs e)
        {
            AddNewRecord();
        }

        private void MenuItem10_Click(object sender, EventArgs e)
        {
            SaveNewRecord();
        }

        private void MenuItem12_Click(object sender, EventArgs e)
        {
            deleteRecord();
        }

        private void MenuItem19_Click(object sender, EventArgs e)
        {
            MoveFirst();
        }

        private void MenuItem20_Click(object sender, EventArgs e)
        {
            MovePrev();
        }

        private void MenuItem21_Click(object sender, EventArgs e)
        {
            MoveNext();
        }

        private void MenuItem22_Click(object sender, EventArgs e)
        {
            MoveLast();
        }

        private void DataGrid_Click(object sender, EventArgs e)
        {

        }
    }
}
