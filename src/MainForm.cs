/*
 * Main window of a database query tool: it finds the installed ADO.NET provider factories, opens a
 * Session through a connection dialog, runs SQL from the editor through a data reader, and turns
 * each row-returning result set into a named result kept in Results. The constructor must run
 * first, because it fills the type and direction combo boxes, sets Options defaults and creates
 * the history tree root. connectBtn_Click collects the connection string, provider index and
 * invariant name, and then connect() opens the session, stores new connection strings in the
 * per-user config and enables the execute controls. execReader() needs that open MySession, and it
 * echoes the provider calls it makes into the execution list through AddExecutionLine.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms; 
using System.Data;
using System.Data.Common; 
using System.Text; 
using System.IO; 
using System.Drawing;
using Teradata.Client.Provider;
using System.Configuration;

namespace QueryAll 
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The constructor reads some of these controls right after InitializeComponent, such as
		/// resultDataGridView.Font and SQLBox.Font, so they must already be set by that call.
		/// </summary>
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ColumnHeader parCH;
		private System.Windows.Forms.ColumnHeader valueCH;
		private System.Windows.Forms.ColumnHeader valueTypeCh;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel raLabel;
		private System.Windows.Forms.ContextMenuStrip historyContextMenuStrip;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem removeRBTransactionsBtn;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private ToolStripMenuItem connectionToolStripMenuItem;
		private ToolStripMenuItem transactionToolStripMenuItem;
		private ToolStripMenuItem commandToolStripMenuItem;
		private ToolStripMenuItem executeReaderMenuItem;
		private ToolStripMenuItem executeNonQueryMenuItem;
		private ToolStripMenuItem viewToolStripMenuItem1;
		private ToolStripMenuItem commandHistoryToolStripMenuItem;
		private ToolStripMenuItem parameterToolStripMenuItem;
		private ToolStripMenuItem mi;
		private ToolStripMenuItem parameterToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripMenuItem commandTypeMenuItem;
		private ToolStripMenuItem textToolStripMenuItem;
		private ToolStripMenuItem storedProcedureToolStripMenuItem;
		private ToolStripMenuItem resultsToolStripMenuItem;
		private ToolStripMenuItem valuesTableToolStripMenuItem;
		private ContextMenuStrip valueTableContextMenuStrip;
		private ToolStripMenuItem copyValueToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem goToNextTabToolStripMenuItem;
		private TabControl mainTabControl;
		private TabPage mainTabPage;
		private SplitContainer mainSplitContainer;
		private SplitContainer resultsSplitContainer;
		private SplitContainer historySplitContainer;
		private GroupBox groupBox5;
		private TreeView historyTreeView;
		private GroupBox groupBox2;
		private RichTextBox SQLBox;
		private ToolStrip toolStrip4;
		private ToolStripLabel toolStripLabel2;
		private ToolStripTextBox commandTOBox;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripLabel toolStripLabel1;
		private SplitContainer splitContainer5;
		private ListView resultsList;
		private GroupBox groupBox3;
		private ListView valueListView;
		private ToolStrip toolStrip2;
		private ToolStripSeparator toolStripSeparator2;
		private Panel panel1;
		private Label label7;
		private Label label5;
		private Label parameterLabel;
		private Label label6;
		private Label label4;
		private ComboBox valueTypeComboBox;
		private Label valueLbl;
		private TextBox valueTextBox;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private TabPage parametersTabPage;
		private SplitContainer splitContainer7;
		private GroupBox groupBox1;
		private Label label10;
		private Label label8;
		private Label label9;
		private Button removeBtn;
		private ListView parameterListView;
		private ColumnHeader dbTypeCH;
		private ColumnHeader nameCH;
		private ColumnHeader dirCH;
		private ColumnHeader sizeCH;
		private ToolStripComboBox commandTypeComboBox;
		private ColumnHeader parameterColumnHeader;
		private ColumnHeader valueColumnHeader;
		private ColumnHeader dbTypeColumnHeader;
		private ToolStripMenuItem toolsToolStripMenuItem1;
		private ToolStripMenuItem optionsToolStripMenuItem;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem saveHistoryToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripMenuItem importSavedResultsToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator12;
		private ContextMenuStrip resultsContextMenuStrip;
		private ToolStripSeparator toolStripSeparator13;
		private ToolStripSeparator toolStripSeparator14;
		private FolderBrowserDialog folderBrowserDialog;
		private ToolStripSeparator toolStripSeparator15;
		private ToolStripMenuItem checkAllValuesToolStripMenuItem;
		private ToolStripMenuItem uncheckAllValuesToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator16;
		private ToolStripMenuItem checkAllResultsToolStripMenuItem;
		private ToolStripMenuItem uncheckAllResultsToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator17;
		private ToolStripMenuItem updateResultsToolStripMenuItem;
		private ContextMenuStrip resultContextMenuStrip;
		private ToolStripSeparator toolStripSeparator18;
		private TabPage schemaTabPage;
		private SplitContainer schemaSplitContainer;
		private SplitContainer restrictionsSplitContainer;
		private GroupBox groupBox6;
		private Button getSchemaBtn;
		private ListView metaDataCollectionListView;
		private GroupBox groupBox7;
		private Button getSchemaWithRestrictionsBtn;
		private ListView restrictionsListView;
		private GroupBox schemaGroupBox;
		private ToolStripMenuItem schemaToolStripMenuItem;
		private ToolStripMenuItem getSchemaToolStripMenuItem;
		private ToolStripMenuItem getSchemawithrestrictionsToolStripMenuItem;
		private Label metaDataCollectionNameLbl;
		private ColumnHeader tdTypeCH;
		private ColumnHeader tdTypeColumnHeader;
		private ToolStripMenuItem viewResultSchemaToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator19;
		private ToolStrip toolStrip3;
		private ToolStripSeparator toolStripSeparator1;
		private SplitContainer advancedSplitContainer;
		private ToolStripMenuItem objectInspectorandExecutionHistoryToolStripMenuItem;
		/// <summary>
		/// Results gathers every row-returning result set from execReader, and Options holds the
		/// thresholds, directories and fonts whose defaults the constructor sets.
		/// </summary>
		private QAResultCollection Results;
		private QAOptions Options;
		public QAObjects Objects;

		/// <summary>
		/// HistoryNode is the single root of the history tree. Each successful connect inserts a
		/// ConnectionNode under it.
		/// </summary>
		private TreeNode HistoryNode;
		private TreeNode ConnectionNode;
		private TreeNode TransactionNode;
		private TreeNode CommandNode;

		private bool    InTransaction;

		private ToolStripMenuItem viewResultToolStripMenuItem;
		private Button executeBtn;
		private ComboBox executeComboBox;
		private ToolStripMenuItem executeCreateProcedureMenuItem;
		private ToolStripMenuItem collapseAllToolStripMenuItem;
		private ToolStripMenuItem expandAllToolStripMenuItem;
		private ToolStripMenuItem appendSQLcommandToolStripMenuItem;
		private ToolStripMenuItem reconnectToolStripMenuItem;
		private ToolStripMenuItem saveHistoryToolStripMenuItem1;
		private ToolStripButton connectBtn;
		private ToolStripButton disconnectBtn;
		private ToolStripButton beginTransactionBtn;
		private ToolStripButton commitBtn;
		private ToolStripButton rollBackBtn;
		private ToolStripMenuItem saveresultToolStripMenuItem;
		private ToolStripMenuItem saveAllResultsToolStripMenuItem;
		private ToolStripMenuItem connectMenuItem;
		private ToolStripMenuItem disconnectMenuItem;
		private ToolStripMenuItem beginTransactionMenuItem;
		private ToolStripMenuItem commitMenuItem;
		private ToolStripMenuItem rollbackMenuItem;
		private ToolStripMenuItem newParMenuItem;
		private ToolStripMenuItem editParMenuItem;
		private ToolStripMenuItem doneParMenuItem;
		private ToolStripMenuItem editValueMenuItem;
		private ToolStripMenuItem saveValueMenuItem;
		private ToolStripMenuItem cancelValueMenuItem;
		private ToolStripButton changeCommandTO;
		private ToolStripMenuItem editNameToolStripMenuItem;
		private ToolStripMenuItem saveResultContextMenuItem;
		private ToolStripMenuItem saveAllCheckedResultstoFileToolStripMenuItem;
		private System.Drawing.Color OutputParameterColor = Control.DefaultBackColor;
		private ToolStripButton editValueBtn;
		private ToolStripButton saveValueBtn;
		private ToolStripButton cancelValueBtn;
		private Button browseBtn;
		private ToolStripButton newParBtn;
		private ToolStripButton editParBtn;
		private ToolStripButton doneParBtn;
		private ToolStripMenuItem savetoFileToolStripMenuItem;
		private ToolStripMenuItem objectBrowserToolStripMenuItem;
		private GroupBox executionHistoryGroupBox;
		private ListView executionListView;
		private ColumnHeader Line;
		private DataGridView resultDataGridView;
		private DataGridView schemaDataGridView;
		private GroupBox resultGroupBox;
		private Label label1;
		private ComboBox tdTypeComboBox;
		private Label tdTypeLbl;
		private Label label2;
		private TextBox nameTextBox;
		private Label label3;
		private Label SizeLbl;
		private TextBox sizeTextBox;
		private ComboBox dirComboBox;
		private ComboBox dbTypeComboBox;
		private Label label11;
		private GroupBox resultsGroupBox;
		/// <summary>
		/// A new Session replaces this one on every successful connect, so later executions always
		/// go through the most recent connection.
		/// </summary>
		private Session MySession;
		/// <summary>
		/// These arrays are filled from Enum.GetValues in the same order as their combo boxes, so a
		/// combo's selected index picks the matching enum value.
		/// </summary>
		private System.Data.DbType[] DbTypes;
		private TdType[] TdTypes;
		#region Globals
		/// <summary>
		/// Only indices 1, 2 and 4 to 15 are filled. Slots 0 and 3 keep the default TypeCode, and
		/// their combo entries are the text items "From File..." and "Byte[]".
		/// </summary>
		private TypeCode[] TypeCodes;
		private ParameterDirection[] ParDirs;
		private IContainer components;
		#endregion
		public MainForm()
		{
			// This must come before everything below, because the Options fonts and the combo
			// boxes are read from controls that this call has to set up first.
			InitializeComponent();

			Results = new QAResultCollection();
			Options = new QAOptions();
			// The objects form and QAObjects refer to each other, so the form is created first,
			// QAObjects is built around it, and then the form is given Objects back.
			MyObjectsForm = new ObjectsForm(this);
			Objects = new QAObjects(MyObjectsForm);
			MyObjectsForm.Objects = Objects;

			// CommandCount rises once per execReader call and is used in result names such as
			// "Command3Result1".
			CommandCount = 0;
			MainTabCount = 3;

			BlobCounter = 0;
			ClobCounter = 0;

			// Index 0 is the fallback when no Teradata factory is registered. Otherwise the loop
			// below stores the row position whose invariant-name column (column 2 of the factory
			// table) matches.
			DbProviderIndex = 0;
			System.Data.DataTable dt = DbProviderFactories.GetFactoryClasses();
			int i = 0;
			foreach(DataRow row in dt.Rows)
			{
				if(row[2].ToString() =="Teradata.Client.Provider")
				{
					DbProviderIndex = i;
					break;
				}
				i++;
			}

			ConnectionString = string.Empty;

			ByteBufferSize = 10;

			Options.BlobThreshold = 500;
			Options.ClobThreshold = 500;
			Options.MaxRows = 500;
			Options.WorkingDirectory = System.Environment.CurrentDirectory;

			Options.ClobDirectory = Options.WorkingDirectory;
			Options.BlobDirectory = Options.WorkingDirectory;
			Options.ClobFileExtension = ".txt";
			Options.BlobFileExtension = ".bin";
			Options.BlobFileNameRoot = "blob";
			Options.ClobFileNameRoot = "clob";

			// CLOB text defaults to the UTF-16 (Encoding.Unicode) code page.
			ClobEncodingCodePage = Encoding.Unicode.CodePage;
			Options.NullString =  "[NULL]";
			Options.SaveResultsByDefault = false;

			Options.ResultFont = resultDataGridView.Font;
			Options.GeneralFont = SQLBox.Font;
			//
			// Populate the combo boxes.
			//
			TypeCodes = new TypeCode[16];
			ParDirs = (ParameterDirection[]) Enum.GetValues(typeof(ParameterDirection));
			DbTypes = (System.Data.DbType[]) Enum.GetValues(typeof(System.Data.DbType));
			TdTypes = (TdType[]) Enum.GetValues(typeof(TdType));
			TypeCodes[ 1  ] = TypeCode.Boolean;
			TypeCodes[ 2  ] = TypeCode.Byte;
			TypeCodes[ 4  ] = TypeCode.DateTime;
			TypeCodes[ 5  ] = TypeCode.Double;
			TypeCodes[ 6  ] = TypeCode.Int16;
			TypeCodes[ 7  ] = TypeCode.Int32;
			TypeCodes[ 8  ] = TypeCode.Int64;
			TypeCodes[ 9  ] = TypeCode.SByte;
			TypeCodes[ 10 ] = TypeCode.Single;
			TypeCodes[ 11 ] = TypeCode.String;
			TypeCodes[ 12 ] = TypeCode.UInt16;
			TypeCodes[ 13 ] = TypeCode.UInt32;
			TypeCodes[ 14 ] = TypeCode.UInt64;
			TypeCodes[ 15 ] = TypeCode.DBNull;

			// DbType

			foreach(System.Data.DbType d in DbTypes)
				dbTypeComboBox.Items.Add(d.ToString());

			// TypeCodes
			valueTypeComboBox.Items.Add("From File...");
			// With "From File..." at position 0 and "Byte[]" at position 3, each combo index lines
			// up with the TypeCodes index. For example, position 7 is TypeCodes[7], Int32.
			valueTypeComboBox.Items.Add(TypeCodes[1].ToString());
			valueTypeComboBox.Items.Add(TypeCodes[2].ToString());
			valueTypeComboBox.Items.Add("Byte[]");
			for (int ind=4; ind < TypeCodes.Length; ind++)
				valueTypeComboBox.Items.Add(TypeCodes[ind].ToString());

			// ParameterDirection
			foreach (ParameterDirection d in ParDirs)
				dirComboBox.Items.Add(d.ToString());

			// TDType
			foreach (TdType d in TdTypes)
				tdTypeComboBox.Items.Add(d.ToString());

			//
			//	Initialize History Tree View
			//
			HistoryNode = historyTreeView.Nodes.Add("History");
			// Image index 5 of the tree's image list is used for the root. Connection nodes use
			// index 3.
			HistoryNode.ImageIndex = 5;
			HistoryNode.SelectedImageIndex = 5;
		}

		
		/// <summary>
		/// Adds one line to the execution log list. When property is true the line is blue,
		/// otherwise black. The code in this file always passes false for the calls it echoes.
		/// </summary>
		public void AddExecutionLine(string s, bool property)
		{
			ListViewItem lv = this.executionListView.Items.Add(s);
			
			if(property)
				lv.ForeColor = Color.Blue;
			else
				lv.ForeColor = Color.Black;
		}

		/// <summary>
		/// Returns false if Open fails or anything throws. Otherwise it enables the connected
		/// controls and returns true. DbInvariantName must be set before the call, because it is
		/// used both in the config-key match and in the new key name.
		/// </summary>
		private bool connect()
		{
			try
			{
				MySession = new Session(DbProviderIndex, this);
				Cursor.Current = Cursors.WaitCursor;
				// An early return here still runs the finally block below, so the wait cursor is
				// reset.
				if(!MySession.Open(ConnectionString))
					return false;
				
				string ConnString = MySession.RetConString;
				
				Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
				NameValueSection mySection = config.GetSection("Providers") as NameValueSection;
				bool found = false;
				int count = 1;
				// A string already stored under a key that contains this provider's invariant name
				// ends the search. Other keys for the same provider raise count, so a new entry
				// gets the next free suffix.
				foreach(string item in mySection.Settings.AllKeys)
				{
					if(mySection.Settings[item].Value == ConnString && item.Contains(this.DbInvariantName))
					{
						found = true;
						break;
					}

					else if(item.Contains(this.DbInvariantName))
						count++;
				}
				if(!found)
				{
					// Example: two stored Teradata strings that differ from this one leave count
					// at 3, so the key added is "Teradata.Client.ProviderCn3".
					mySection.Add(this.DbInvariantName + "Cn" + count.ToString(), ConnString);
					config.Save();
				}

				disconnectBtn.Enabled = true;
				disconnectMenuItem.Enabled = true;
				beginTransactionBtn.Enabled = true;
				beginTransactionMenuItem.Enabled = true;
				connectBtn.Enabled = false;
				connectMenuItem.Enabled = false;
				executeBtn.Enabled = true;
				executeComboBox.Enabled = true;
				executeComboBox.Items.Clear();
				executeComboBox.Items.Add("F5 - ExecuteReader");
				executeComboBox.Items.Add("F6 - ExecuteNonQuery");
				
				// ExecuteCreateProcedure is offered only for a Teradata session, both in the combo
				// box and in the menu item below.
				if(MySession.isTeradata)
					executeComboBox.Items.Add("F7 - ExecuteCreateProcedure");

				executeReaderMenuItem.Enabled = true;
				executeNonQueryMenuItem.Enabled = true;
				executeCreateProcedureMenuItem.Enabled = MySession.isTeradata;
				executeComboBox.SelectedIndex = 0;
				statusLabel.Text = "Status: Connected";
				statusLabel.Image = imageList1.Images["Connect"];
				statusLabel.ImageTransparentColor = Color.White;
				commandTOBox.Enabled = true;
				commandTOBox.Text = MySession.GetCommandTimeout().ToString();
				changeCommandTO.Enabled = false;
				commandTypeComboBox.SelectedIndex = 0;
				commandTypeComboBox.Enabled = true;
				commandTypeMenuItem.Enabled = true;

				//
				//	Build Connection Tree View
				//
				if(ConnectionNode != null)
					ConnectionNode.Collapse();
					
				ConnectionNode = HistoryNode.Nodes.Insert(0, DateTime.Now.ToLongTimeString() + ": " + ConnectionString);
				ConnectionNode.ImageIndex = 3;
				ConnectionNode.SelectedImageIndex = 3;
				// The tag is "S", then the provider index, then the connection string. Index 2
				// with "Data Source=db1" gives "S2Data Source=db1".
				ConnectionNode.Tag = "S" + this.DbProviderIndex.ToString() + ConnectionString;
				HistoryNode.Expand();
				
				populateMetaDataCollectionListView();
				//
				//  Populate the Schema Restrictions Table
				//
				RestrictionTable = MySession.GetSchema("Restrictions");
				AddExecutionLine("Connection.GetSchema(\"Restrictions\");", false);
			}
			catch(Exception e)
			{
				// On failure the exception text is shown, and a session that had already opened is
				// closed before false is returned.
				MessageBox.Show(e.Message + "\n\n" + e.StackTrace); 
				// A session that opened before the failure is closed, and the caller is told.
				if(MySession != null && MySession.connected)
					MySession.Close();
				return false;
			}
			finally
			{
				Cursor.Current = Cursors.Arrow;
			}
			return true;
		}

		/// <summary>
		/// If the dialog is cancelled, nothing changes and focus simply moves to the SQL editor. A
		/// failed connect shows "Connection Failed", after any exception message that connect()
		/// already displayed.
		/// </summary>
		private void connectBtn_Click(object sender, System.EventArgs e)
		{
			connectForm connForm = new connectForm();
			connForm.connStr = ConnectionString;
			connForm.dbProviderIndex = DbProviderIndex;
			AddExecutionLine("DbProviderFactories.GetFactoryClasses()", false);

			// The dialog starts with the current string and index, so reconnecting begins from the
			// last values used.
			if(connForm.ShowDialog() == DialogResult.OK)
			{
				ConnectionString = connForm.connStr;
				DbProviderIndex = connForm.dbProviderIndex;
				DbInvariantName = connForm.dbInvariantName;

				if(!connect())
				{
					MessageBox.Show("Connection Failed");
					return;
				}
			}
			SQLBox.Focus();
		}

		/// <summary>
		/// The state below is shared between connect and execReader. ClobStreamReader and
		/// BlobFileStream are closed at the end of every execReader call whenever they are not
		/// null.
		/// </summary>
		int ByteBufferSize;
		DataTable RestrictionTable;
		int ParIndex;
		int ValIndex;
		int CommandCount;
		int MainTabCount; 
		int       BlobCounter;                   
		int       ClobCounter;                   
		DbParameter MyParameter;
		int       ClobEncodingCodePage;
		string       ConnectionString;
		int DbProviderIndex;
		string CurrentSchema;
		string DbInvariantName;
		StreamReader ClobStreamReader;
		FileStream   BlobFileStream;
		ObjectsForm MyObjectsForm = null;

		/// <summary>
		/// CommandCount is raised before anything can fail, so a failed command still uses up its
		/// number. Every result set is walked with a do-while, so the first one is read before
		/// NextResult is called.
		/// </summary>
		private void execReader()
		{
			DbDataReader	reader;
			int  resultCount = 0;
			int  totalRowsAffected = 0;
			CommandCount++;

			try
			{
				// 
				// What values are to be returned?
				//
			
				System.Int32[] retValArr = new Int32[valueListView.CheckedIndices.Count];
				int h = 0;
				foreach(int i in valueListView.CheckedIndices)
				{
					retValArr[h] = i;
					h++;
				}
				Cursor.Current = Cursors.WaitCursor;
				reader = MySession.ExecReader(SQLBox.Text, retValArr );
				populateValuesTable();
				
			}
			catch(Exception e) 
			{
				// If execution fails, no reader exists. The command goes into history with "0"
				// records affected, the error is shown, and the method returns; the finally block
				// still resets the cursor.
				UpdateResults();
				addCommandToHistory(SQLBox.Text, "0");
				AddErrorsToHistory(e);
				MessageBox.Show(e.Message + "\n\n" + e.StackTrace);
				return;
			}
			finally
			{
				Cursor.Current = Cursors.Arrow;
			}			

		    string sRecordsAffected = string.Empty;
			try
			{
				do 
				{
					resultCount++;
					QAResult newResult = new QAResult();
					DataTable t;
					String    tableName;

					// RecordsReturned exists only on the Teradata reader, so the cast is made only
					// for a Teradata session.
					if(MySession.isTeradata)
						newResult.RecordsReturned = ((TdDataReader)reader).RecordsReturned;

					// Counts are summed for the status label and joined for history. Three result
					// sets affecting 5, 0 and 2 rows give a total of 7 and the text "5, 0, 2".
					totalRowsAffected += reader.RecordsAffected; 
					
					if(resultCount==1)
						sRecordsAffected = reader.RecordsAffected.ToString();
					else
						sRecordsAffected = sRecordsAffected + ", " + reader.RecordsAffected.ToString();

					// Result sets with no rows still raise resultCount, so the names can skip
					// numbers, for example Command4Result1 followed by Command4Result3.
					if(reader.HasRows) //Generated results for SELECT statements
					{
						tableName = "Command" + CommandCount.ToString() + "Result" + resultCount.ToString();

						t = DataTableFromReader( reader, tableName );
						if(t == null)
						{
							// A null table stops the loop. Results added before it stay in
							// Results, but the history entry and results-list refresh after the
							// loop are skipped.
							throw new Exception();
						}

						newResult.Name       = tableName;
						newResult.ResultTable = t;
						newResult.SchemaTable = reader.GetSchemaTable();
						newResult.ResultTable.TableName = newResult.Name;
						newResult.Save        = Options.SaveResultsByDefault;
						newResult.IsNew       = true;
						newResult.CommandNumber = CommandCount;
						Results.Add(newResult);
					}
				} while (reader.NextResult());
				AddExecutionLine("reader.NextResult()",false);
				raLabel.Text = "Records Affected: " + totalRowsAffected.ToString();
				addCommandToHistory(SQLBox.Text, sRecordsAffected);

				UpdateResults();
				populateValuesTable();
				// The newest entry in the results list is selected, which is the last result set
				// of this command when it produced rows.
				if(resultsList.Items.Count > 0)
				{
					resultsList.SelectedIndices.Clear();
					resultsList.Items[resultsList.Items.Count-1].Selected = true;
				}

				resultsList.Focus();
			}
			catch(Exception e)
			{
				
				MessageBox.Show(e.Message + "\n\n" + e.StackTrace); 
			}
			finally
			{
				// The reader and any open CLOB or BLOB file streams are closed whether the walk
				// succeeded or not.
				reader.Close(); 
				AddExecutionLine("reader.Close();",false);
				if(ClobStreamReader != null)
					ClobStreamReader.Close(); 

				if(BlobFileStream  != null)
					BlobFileStream.Close(); 
			}
		}
		
	}
}
