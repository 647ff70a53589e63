/*
 * Builds the execution side of the main form. It turns a data reader into a table of display
 * strings, writing large binary and text values to numbered files, and keeps result tabs in step
 * with the Results collection. It edits command parameters and their values through two list
 * views, runs commands through MySession, and logs each command and its errors in a history tree.
 * InTransaction, ValIndex, ParIndex, MyParameter and the history nodes are shared between
 * handlers. addCommandToHistory must run before AddErrorsToHistory, since the errors hang under
 * the CommandNode it sets.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Text;
using Teradata.Client.Provider;


namespace QueryAll
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region  Support Functions	
		/// <summary>
		/// Returns a table whose cells are all strings, one column per schema row and at most
		/// Options.MaxRows rows. Any exception is shown in a message box and yields null instead of
		/// a partly filled table, so callers must check for null.
		/// </summary>
		private DataTable DataTableFromReader(DbDataReader reader, string tableName)
		{
			DataTable schemaTable;

			// Create a new table with specified name
			DataTable newTable = new DataTable(tableName);

			try
			{
				// Get the schema table 
				schemaTable = reader.GetSchemaTable();

				// Add columns into new table from schema 
				foreach (DataRow dataRow in schemaTable.Rows)
				{
					// Uses the first field of each schema row, which in the standard schema table
					// is the column name, with right padding removed. Two result columns whose
					// names are equal make Add throw, and that ends in the catch below.
					newTable.Columns.Add(RemoveRightPadding(dataRow.ItemArray[0].ToString()));
				}

				// Read data into new table from reader
				string value;
				// With MaxRows set to 100, a 500-row result fills 100 rows and the rest of the
				// reader is left unread.
				for (int RowCount = 0; reader.Read() && RowCount < Options.MaxRows; RowCount++)
				{
					DataRow row = newTable.NewRow();
					for (int colCount = 0; colCount < reader.FieldCount; colCount++)
					{
						// Schema row colCount describes reader field colCount, so the column's
						// .NET type is picked by position.
						Type t = ((Type)(schemaTable.Rows[colCount]["DataType"]));
						// A null is shown as Options.NullString whatever the column type, so a
						// null cell can't be told apart from a string equal to that text.
						if (reader.IsDBNull(colCount)) 
						{
							value = Options.NullString;
						}
						else 
						{
							switch (t.FullName)
							{
								case "System.Boolean":
									value = (reader.GetBoolean(colCount)).ToString();
									break;
								case "System.Decimal":
									// When the session is Teradata the reader is cast to
									// TdDataReader, and the provider's own decimal is formatted
									// instead of System.Decimal.
									if (MySession.isTeradata) { value = ((TdDataReader)reader).GetTdDecimal(colCount).ToString(); }
									else { value = (reader.GetDecimal(colCount)).ToString(); }
									break;
								case "System.Byte[]":
									
									long dataIndex, byteCount;
									byte[] tempArray, byteArray;
									// GetBytes with a null buffer returns the field's total
									// length. Values shorter than BlobThreshold are shown as hex;
									// those at or above it go to a file. With a threshold of 100,
									// a 99-byte value is shown and a 100-byte value is saved.
									long fileLength = reader.GetBytes(colCount, 0, null, 0, 0);
									if (fileLength < Options.BlobThreshold) 
									{
										dataIndex = 0;
										byteCount = 0;
										int BufferCount = 0;
										value = String.Empty; 
										tempArray = new byte[ByteBufferSize];
										do
										{
											// Each pass reads from offset BufferCount *
											// ByteBufferSize. With a 4-byte buffer and a 10-byte
											// value, passes read 4, 4 and 2 bytes and the cell
											// reads like "01-02-03-04-05-06-07-08-09-0A". A
											// zero-length value still runs one pass and gives an
											// empty string.
											dataIndex = reader.GetBytes(colCount, BufferCount * ByteBufferSize, tempArray, 0, ByteBufferSize);
											byteCount += dataIndex;
											// A short final chunk is copied into an exact-size
											// array so that stale bytes from the previous pass are
											// not shown. Chunks are joined with a dash, so the
											// cell reads as BitConverter.ToString of the whole
											// value.
											if (BufferCount > 0) { value += "-"; }
											if (dataIndex < ByteBufferSize) 
											{
												byteArray = new byte[dataIndex];
												for (int i = 0; i < dataIndex; i++) 
												{
													byteArray[i] = tempArray[i];
												}
												value += BitConverter.ToString(byteArray);
											}
											else 
											{
												value += BitConverter.ToString(tempArray); 
											}
											BufferCount++;
										} while (byteCount < fileLength); 
										break;
									}
									else
									{
										// The file name is the root, the counter and the
										// extension. FileMode.Create overwrites a file already
										// there with that name.
										FileStream FileOstream = new FileStream(Options.BlobDirectory + @"\" + Options.BlobFileNameRoot + BlobCounter.ToString() + Options.BlobFileExtension, System.IO.FileMode.Create);
										dataIndex = 0;
										byteCount = 0;
										int BufferCount = 0;
										value = String.Empty;
										tempArray = new byte[ByteBufferSize];
										try
										{
											do
											{
												dataIndex = reader.GetBytes(colCount, BufferCount * ByteBufferSize, tempArray, 0, ByteBufferSize);
												byteCount += dataIndex;
												// Only the bytes read in this pass are written, so a
												// short last chunk adds no leftover bytes from the
												// buffer.
												FileOstream.Write(tempArray, 0, (int)dataIndex);
												BufferCount++;
											} while (byteCount < fileLength); 
										}
										finally
										{
											// Closing in finally releases the file even when
											// GetBytes throws. The exception then reaches the
											// outer catch, and the counter below is not advanced.
											FileOstream.Close();
										}
										// The cell shows only the file name, without the
										// directory.
										value = "Saved to " + Options.BlobFileNameRoot + BlobCounter.ToString() + Options.BlobFileExtension;
										BlobCounter++;
										break;
									}
								case "System.DateTime":
									value = (reader.GetDateTime(colCount)).ToString();
									break;
								case "System.Double":
									value = (reader.GetDouble(colCount)).ToString();
									break;
								case "System.Int16":
									value = reader.GetInt16(colCount).ToString();
									break;
								case "System.Int32":
									value = reader.GetInt32(colCount).ToString();
									break;
								case "System.Int64":
									value = reader.GetInt64(colCount).ToString();
									break;
								case "System.String":
									string s = (reader.GetString(colCount));
									// Unlike the binary test this one is strict. With
									// ClobThreshold 100, a 100-character string stays in the cell
									// and a 101-character one is written to a file.
									if (s.Length > Options.ClobThreshold) 
									{
										// StreamWriter on a path creates or overwrites the file
										// and writes UTF-8.
										StreamWriter tw = new StreamWriter(Options.ClobDirectory + "\\" + Options.ClobFileNameRoot + ClobCounter.ToString() + Options.ClobFileExtension);
										try 
										{
											tw.Write(s);
											value = "Saved to " + Options.ClobFileNameRoot + ClobCounter.ToString() + Options.ClobFileExtension;
										}
										finally
										{
											tw.Close();
										}
										ClobCounter++;			
									}
									else 
									{
										value = s;
									}
									break;									
								case "System.TimeSpan":
									// Values typed as TimeSpan are read with GetString and shown
									// as that text.
									value = (reader.GetString(colCount));
									break;							
								default:
									// Any type not listed, such as System.Single or System.Byte,
									// shows the placeholder instead of its value.
									value = "Unk";
									break;

								}
						}
							
						// Every cell, placeholders and "Saved to" notes included, passes through
						// RemoveRightPadding.
						row[colCount] = RemoveRightPadding(value);
					
					}
					newTable.Rows.Add(row);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
				return null;
			}


			return newTable;
			
		}

		/// <summary>
		/// Rebuilds the results list and the result tabs. Tabs of unsaved results are disposed
		/// first, while tab MainTabCount + k still matches Results item k. Only then are unsaved
		/// old results dropped from Results.
		/// </summary>
		private void UpdateResults() 
		{
			resultsList.Items.Clear();

			UpdateMainTabs();

			resultDataGridView.Columns.Clear();
			resultDataGridView.DataSource = null;
			resultGroupBox.Text = "Result";
			label11.Text = String.Empty;
						
			// Walks backwards so that Remove(i) doesn't shift items not yet visited.
			for (int i = Results.Count - 1; i >= 0; i--) 
			{
				if (!Results.Item(i).Save && !Results.Item(i).IsNew) 
				{
					Results.Remove(i);
				}
			}

			// The first MainTabCount pages are fixed tabs, so result k is shown on page
			// MainTabCount + k.
			int tabIndex = MainTabCount;
			foreach (QAResult qr in Results) 
			{
				// The list item's check box mirrors Save, the flag that decides whether a result
				// survives the next update.
				resultsList.Items.Add(qr.Name).Checked = qr.Save;
				if (qr.IsNew) 
				{
					// IsNew is cleared so the next update neither builds a second tab for this
					// result nor keeps it unless it is saved.
					qr.IsNew = false;
					System.Windows.Forms.TabPage rtp = new System.Windows.Forms.TabPage();
					System.Windows.Forms.DataGridView rdgv = new System.Windows.Forms.DataGridView();
					rdgv.Dock = System.Windows.Forms.DockStyle.Fill;
					rdgv.Font = Options.ResultFont;
					rdgv.DefaultCellStyle.Font = Options.ResultFont;
					rdgv.ContextMenuStrip = this.resultContextMenuStrip;
					rdgv.Tag = "R";
					LoadDataGridView(rdgv, qr.ResultTable);
					rtp.Controls.Add(rdgv);
					this.mainTabControl.TabPages.Add(rtp);
					
				}
				// Every surviving tab is retitled, since the removal of earlier tabs may have
				// moved it down.
				this.mainTabControl.TabPages[tabIndex].Text = qr.Name;
				tabIndex++;
			}
					
		}

		private void UpdateMainTabs() 
		{
			try 
			{
				// Dispose takes a page out of the tab control, so pages are visited from the last
				// down to keep lower indexes valid. An exception is shown and ends the loop,
				// leaving the remaining pages in place.
				for (int i = mainTabControl.TabPages.Count - 1; i >= MainTabCount; i--) 
				{
					if (!Results.Item(i - MainTabCount).Save) 
					{
						mainTabControl.TabPages[i].Dispose();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
			}
		}
		#endregion Support Functions

		#region the Parameters panel

		/// <summary>
		/// Fills the value list with name, value, DbType and TdType from the session's parameter
		/// table. If that table can't be fetched the list is left empty.
		/// </summary>
		private void populateValuesTable()
		{
			valueListView.Items.Clear();
			DataTable dtbl;
			try 
			{
				dtbl = MySession.GetParameterTable(); 
			} 
			catch (Exception)
			{
				return;
			}

			for (int i = 0; i < dtbl.Rows.Count; i++) 
			{
				System.Windows.Forms.ListViewItem li = valueListView.Items.Add(dtbl.Rows[i]["ParameterName"].ToString());
				li.SubItems.Add(dtbl.Rows[i]["Value"].ToString());
				li.SubItems.Add(dtbl.Rows[i]["DbType"].ToString());
				li.SubItems.Add(dtbl.Rows[i]["TdType"].ToString());
				if (dtbl.Rows[i]["Direction"].ToString() == "Output") 
				{
					// The "O" tag is what editValueBtn_Click checks to refuse editing an output
					// parameter.
					li.Tag = "O";
					li.BackColor = OutputParameterColor;
				}

			}

		}

		/// <summary>
		/// Shows the first five columns of the parameter table by position. The first becomes the
		/// item text and the others become subitems, with nulls shown as Options.NullString.
		/// </summary>
		private void populateParameterTable()
		{
			parameterListView.Items.Clear();

			DataTable dtbl;
			try 
			{
				dtbl = MySession.GetParameterTable(); 
			} 
			catch (Exception)
			{
				return;
			}


			for (int i = 0; i < dtbl.Rows.Count; i++) 
			{
				System.Windows.Forms.ListViewItem li = parameterListView.Items.Add("");
				object[] ra = dtbl.Rows[i].ItemArray;
				for (int j = 0; j < 5; j++)
				{
					if (j == 0)
					{
						li.Text = ra[j].ToString();
					}
					else if (ra[j] == null || ra[j] == DBNull.Value)
					{
						li.SubItems.Add(Options.NullString);
					}
					else
					{
						li.SubItems.Add(ra[j].ToString());
					}
				}

			}
		}


		private void removeBtn_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Are you sure you would like to delete " +
				"selected parameters?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes) 
			{
				// Deletes from the last selected index to the first. The list is not refreshed
				// until afterwards, so each index still refers to the rows as shown.
				for (int i = parameterListView.SelectedIndices.Count - 1; i >= 0; i--) 
				{
					MySession.DeleteParameter(parameterListView.SelectedIndices[i]);
				}
			}
			// The list is refreshed even when the user declines the delete.
			populateParameterTable();
		}
		#endregion the Parameters panel

		private void disconnectBtn_Click(object sender, System.EventArgs e)
		{
			disconnect();
		}

		/// <summary>
		/// Returns true once the session is closed. It returns false if the user declines to
		/// disconnect, or picks Cancel at the commit prompt, and in either case the state is left
		/// as it was.
		/// </summary>
		private bool disconnect() 
		{
			if (MessageBox.Show("Are you sure you would like to end current session?",
				"Confirm Disconnect", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				if (InTransaction) 
				{
					DialogResult dr = MessageBox.Show("Would you like to commit changes to current "
						+ "transaction?", "Commit Transaction", MessageBoxButtons.YesNoCancel);
					if (dr == DialogResult.Yes) 
					{
						// Commit and rollback reuse the button handlers, which work only while
						// InTransaction is true.
						commitBtn_Click(null, null);
					}
					else if (dr == DialogResult.No) 
					{
						rollBackBtn_Click(null, null);
					}
					else 
					{
						return false;
					}
				}
				
				// A commit or rollback that failed leaves the transaction marked open; the
				// session ends here all the same, and its transaction with it.
				InTransaction = false;
				commitBtn.Enabled = false;
				commitMenuItem.Enabled = false;
				rollBackBtn.Enabled = false;
				rollbackMenuItem.Enabled = false;
				
				disconnectBtn.Enabled = false;
				disconnectMenuItem.Enabled = false;

				beginTransactionBtn.Enabled = false;
				beginTransactionMenuItem.Enabled = false;

				connectBtn.Enabled = true;
				connectMenuItem.Enabled = true;

				executeReaderMenuItem.Enabled = false;
				executeNonQueryMenuItem.Enabled = false;
				executeCreateProcedureMenuItem.Enabled = false;

				executeBtn.Enabled = false;
				executeComboBox.Enabled = false;

				commandTOBox.Enabled = false;
				commandTypeComboBox.Enabled = false;
				commandTypeMenuItem.Enabled = false;

				// The session is closed after the controls are switched off, so no command can be
				// started against it from the form.
				MySession.Close();

				statusLabel.Text = "Status: Not Connected";
				statusLabel.Image = imageList1.Images["Disconnect"];
				statusLabel.ImageTransparentColor = Color.White;

				parameterListView.Items.Clear();
				valueListView.Items.Clear();

				raLabel.Text = String.Empty;
				return true;
			}
			return false;
		}

		private void tabPage1_Enter(object sender, EventArgs e)
		{
			try 
			{
				// Any failure while refreshing the value list on tab entry is ignored.
				populateValuesTable(); 
			} 
			catch (Exception) 
			{
			}
		}

		private void mainForm_Load(object sender, EventArgs e)
		{
			valuesTableToolStripMenuItem_Click(null, null);
			executionHistoryToolStripMenuItem_Click(null, null);
		}

		/// <summary>
		/// Starts editing the selected value. Its index is kept in ValIndex because the selection
		/// is cleared at the end, and saving and finishing use ValIndex alone.
		/// </summary>
		private void editValueBtn_Click(object sender, EventArgs e)
		{
			int i = -1;
			try 
			{
				mainTabControl.SelectedIndex = 0;
				// With nothing selected, SelectedIndices[0] throws and the user is told no value
				// is selected.
				i = valueListView.SelectedIndices[0];
			} 
			catch (Exception) 
			{
				MessageBox.Show("No value selected.");
				return;
			}

			//This is a hack to get around erroring out when someone changes valueListView.SelectedIndex
			try
			{
				ValIndex = i;
				// Input rows have no tag, so ToString throws here and the empty catch lets editing
				// go on. Only rows tagged "O" are refused.
				if (valueListView.Items[ValIndex].Tag.ToString() == "O") 
				{
					MessageBox.Show("Cannot edit value of output parameter");
					return;
				}
			}
			catch (Exception)
			{}


			valueListView.Items[ValIndex].BackColor = System.Drawing.Color.Aqua;
			valueTextBox.Enabled = true;
			valueTypeComboBox.Enabled = true;
			parameterLabel.Text = valueListView.SelectedItems[0].SubItems[0].Text;
			valueTextBox.Text = valueListView.SelectedItems[0].SubItems[1].Text;
			saveValueBtn.Enabled = true;
			cancelValueBtn.Enabled = true;
			editValueBtn.Enabled = false;

			saveValueMenuItem.Enabled = true;
			cancelValueMenuItem.Enabled = true;
			editValueMenuItem.Enabled = false;

			// Type index 1 is the default, and it is replaced by the entry in TypeCodes whose name
			// equals the row's DbType text. "Int32" matches TypeCode.Int32, while a DbType with no
			// TypeCode of the same name keeps index 1.
			valueTypeComboBox.SelectedIndex = 1;

			for (int i0 = 0; i0 < TypeCodes.Length; i0++) 
			{
				if (valueListView.SelectedItems[0].SubItems[2].Text == TypeCodes[i0].ToString())
				{
					valueTypeComboBox.SelectedIndex = i0;
				}
			}

			if (MySession.isTeradata)
			{
				TdParameter tdParameter = (TdParameter)MySession.Parameter(ValIndex);
				TdType tdType = tdParameter.TdType;
				if (tdType == TdType.Clob || tdType == TdType.Blob)
				{
					// For a Teradata BLOB or CLOB the type is set to index 0, the file-path mode
					// of saveValueBtn_Click. The text is cleared when the current value is an open
					// file stream.
					valueTypeComboBox.SelectedIndex = 0;
					if (tdParameter.Value is FileStream) 
					{
						valueTextBox.Text = String.Empty;
					}
				}
			}

			valueListView.SelectedItems.Clear();
			valueTextBox.Focus();

		}

		/// <summary>
		/// Turns the edited text into a value of the chosen type and stores it in parameter
		/// ValIndex. An early return leaves edit mode open so the input can be corrected. A caught
		/// exception still ends the edit.
		/// </summary>
		private void saveValueBtn_Click(object sender, EventArgs e)
		{
			try
			{
				object o;

				if (TypeCodes[valueTypeComboBox.SelectedIndex] == TypeCode.DBNull) 
				{
					o = DBNull.Value;
				}
				else if (TypeCodes[valueTypeComboBox.SelectedIndex] == TypeCode.Byte) 
				{
					// A single byte is read as hex, so "FF" becomes 255.
					o = Convert.ToByte(valueTextBox.Text, 16);
				}
				else if (valueTypeComboBox.SelectedIndex == 3) // byte data
				{
					// Index 3 takes a dash-separated hex list such as "0A-FF"; parseByteString
					// returns null for a malformed string.
					o = parseByteString(valueTextBox.Text);
					if (o == null) 
					{
						MessageBox.Show("Invalid byte array format");
						return;
					}
				}
				else if (valueTypeComboBox.SelectedIndex == 0)
				{
					// Index 0 takes a file path. It is accepted only on Teradata and only when the
					// file exists; otherwise it is refused.
					if (File.Exists(valueTextBox.Text) && MySession.isTeradata)
					{
						TdType tdType = ((TdParameter)(MySession.Parameter(ValIndex))).TdType;
						if (tdType == TdType.Blob) 
						{
							try 
							{
								// The stream is kept in BlobFileStream and passed open as the
								// parameter value; this method doesn't close it.
								BlobFileStream = new FileStream(valueTextBox.Text, FileMode.Open, FileAccess.Read);
								o = BlobFileStream;
							}
							catch (Exception ex) 
							{
								MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
								return;
							}
						}
						else if (tdType == TdType.Clob) 
						{
							try 
							{
								// The chosen code page is kept in ClobEncodingCodePage and offered
								// again next time. Cancelling the dialog leaves the value
								// unchanged.
								EncodingForm encodingForm = new EncodingForm(ClobEncodingCodePage);
								if (encodingForm.ShowDialog() == DialogResult.OK) 
								{
									ClobEncodingCodePage = encodingForm.CodePage;
									ClobStreamReader = new StreamReader(valueTextBox.Text, Encoding.GetEncoding(ClobEncodingCodePage));
									o = ClobStreamReader;
									}
								else { return; }
							}
							catch (Exception ex) 
							{
								MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
								return;
							}
						}
						else 
						{
							MessageBox.Show("Not a TdBlob or TdClob");
							return;
						}
					}
					else 
					{
						MessageBox.Show("Error opening file");
						return;
					}
				}
				else
				{
					// Other types go through Convert.ChangeType, so "12" with TypeCode.Int32
					// becomes 12, and "abc" throws and is reported below.
					o = Convert.ChangeType(valueTextBox.Text, TypeCodes[valueTypeComboBox.SelectedIndex]);
				}
				MySession.ChangeParameterValue(o, ValIndex);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
			}

			finishEdit();
		}

		/// <summary>
		/// Reads two hex digits per byte, each pair followed by one separator character, as
		/// BitConverter.ToString writes them. "0A-FF-10" has length 8, 8 % 3 is 2 and 8 / 3 + 1
		/// gives 3 bytes, read at offsets 0, 3 and 6. An empty string fails the length test and
		/// returns null.
		/// </summary>
		private byte[] parseByteString(string byteString)
		{
			if (byteString.Length % 3 != 2) { return null; }

			byte[] byteArray;
			try 
			{
				int arrayLength = byteString.Length / 3 + 1;
				byteArray = new byte[arrayLength];

				string byteText;
				for (int i = 0; i < arrayLength; i++)
				{
					byteText = byteString.Substring(i * 3, 2);
					byteArray[i] = Convert.ToByte(byteText, 16);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
				return null;
			}

			return byteArray;
		}

		private void cancelValueBtn_Click(object sender, System.EventArgs e)
		{
			finishEdit();
		}

		/// <summary>
		/// Ends value editing. The value list is repopulated first so it shows the saved value,
		/// then the edited row's highlight is cleared.
		/// </summary>
		private void finishEdit()
		{
			populateValuesTable();
			valueTextBox.Enabled = false;
			valueTypeComboBox.Enabled = false;
			saveValueBtn.Enabled = false;
			cancelValueBtn.Enabled = false;
			editValueBtn.Enabled = true;
			saveValueMenuItem.Enabled = false;
			cancelValueMenuItem.Enabled = false;
			editValueMenuItem.Enabled = true;
			browseBtn.Enabled = false;
			parameterLabel.Text = "";
			valueTextBox.Text = "";
			valueTypeComboBox.SelectedIndex = -1;
			
			valueListView.Items[ValIndex].BackColor = System.Drawing.Color.White;

		}

		#region Modify Parameters
		/// <summary>
		/// Creates a parameter only while connected, logs it in Objects and the execution history,
		/// and opens the parameter editors. Any exception in this block is reported as "Not
		/// connected".
		/// </summary>
		private void newParBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (MySession.connected) 
				{
					mainTabControl.SelectedIndex = 1;
					MyParameter = MySession.CreateParameter();
					Objects.Add(MyParameter, "Parameter", QAObjectType.Parameter);
					AddExecutionLine("Parameter = Command.CreateParameter()", false);
			
					dbTypeComboBox.Enabled = true;
					dbTypeComboBox.Focus();
					if (MySession.isTeradata) { tdTypeComboBox.Enabled = true; }
					sizeTextBox.Enabled = true;
					nameTextBox.Enabled = true;
					dirComboBox.Enabled = true;
			
					populateParameterOptions(MyParameter);

					doneParBtn.Enabled = true;
					newParBtn.Enabled = false;
					editParBtn.Enabled = false;

					doneParMenuItem.Enabled = true;
					newParMenuItem.Enabled = false;
					editParMenuItem.Enabled = false;

					// newPar is attached to the Done button and menu item here, and finishPar
					// detaches it, so each Done click has one handler.
					doneParBtn.Click += new EventHandler(newPar);
					doneParMenuItem.Click += new EventHandler(newPar);
				}
			}
			catch (Exception) 
			{
				MessageBox.Show("Not connected");
			}
		}

		private void editParBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				mainTabControl.SelectedIndex = 1;

				// With no row selected this throws and the edit does not start.
				ParIndex = parameterListView.SelectedIndices[0];
				MyParameter = MySession.Parameter(ParIndex); 
				AddExecutionLine("Parameter = CommandWithParameters.Parameters[" + ParIndex.ToString() + "];", false);
			}
			catch (Exception) 
			{
				MessageBox.Show("No parameter selected.");
				return;
			}

			populateParameterOptions(MyParameter);

			tdTypeComboBox.Enabled = true;
			sizeTextBox.Enabled = true;
			nameTextBox.Enabled = true;
			dirComboBox.Enabled = true;
			dbTypeComboBox.Enabled = true;
			dbTypeComboBox.Focus();
	
			// The row is highlighted before the selection is cleared; finishPar later clears the
			// highlight through ParIndex.
			parameterListView.SelectedItems[0].BackColor = System.Drawing.Color.Aqua;
			parameterListView.SelectedIndices.Clear();


			doneParBtn.Enabled = true;
			newParBtn.Enabled = false;
			editParBtn.Enabled = false;

			doneParMenuItem.Enabled = true;
			newParMenuItem.Enabled = false;
			editParMenuItem.Enabled = false;

			doneParBtn.Click += new EventHandler(editPar);
			doneParMenuItem.Click += new EventHandler(editPar);
		}

		/// <summary>
		/// Name and size are only written to the history here. MyParameter is added to the session
		/// as it stands.
		/// </summary>
		private void newPar(Object sender, System.EventArgs e)
		{
			try 
			{
				AddExecutionLine("Parameter.Name = \"" + nameTextBox.Text + "\";", true);
				AddExecutionLine("Parameter.Size = " + sizeTextBox.Text + ";", true);
			
				MySession.AddParameter(MyParameter);
				populateParameterTable();

				finishPar();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
			}
		}

		private void editPar(Object sender, System.EventArgs e)
		{
			try 
			{
				AddExecutionLine("Parameter.Name = \"" + nameTextBox.Text + "\";", true);
				AddExecutionLine("Parameter.Size = " + sizeTextBox.Text + ";", true);

				// No AddParameter here: the parameter being edited was taken from the session's
				// own collection.
				populateParameterTable();
			
				finishPar();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
			}
		}

		/// <summary>
		/// Returns the parameter panel to its idle state after a new or edited parameter is done or
		/// cancelled.
		/// </summary>
		private void finishPar()
		{
			doneParBtn.Enabled = false;
			newParBtn.Enabled = true;
			editParBtn.Enabled = true;

			doneParMenuItem.Enabled = false;
			newParMenuItem.Enabled = true;
			editParMenuItem.Enabled = true;

			dbTypeComboBox.Enabled = false;
			tdTypeComboBox.Enabled = false;
			sizeTextBox.Enabled = false;
			nameTextBox.Enabled = false;
			dirComboBox.Enabled = false;
			doneParBtn.Enabled = false;
			browseBtn.Enabled = false;
			try 
			{
				// On the new-parameter path ParIndex is not set, so this clears whichever row it
				// last named. An index out of range throws and is ignored.
				parameterListView.Items[ParIndex].BackColor = System.Drawing.Color.White;
			}
			catch (Exception) 
			{
			}
			parameterListView.SelectedIndices.Clear();

			// Removing with a new delegate works because delegates with the same target and method
			// compare equal. Removing the handler that wasn't attached does nothing.
			doneParBtn.Click -= new EventHandler(newPar);
			doneParBtn.Click -= new EventHandler(editPar);

			doneParMenuItem.Click -= new EventHandler(newPar);
			doneParMenuItem.Click -= new EventHandler(editPar);
		}

		private void cancelParBtn_Click(object sender, System.EventArgs e)
		{
			finishPar();
		}


		/// <summary>
		/// Adds error nodes under CommandNode, so the failed command must already be logged. A
		/// TdException gives one node per TdError with source, number, message and whether the
		/// transaction was rolled back; any other exception gives one node with its message.
		/// </summary>
		private void AddErrorsToHistory(Exception ex) 
		{
			if (ex is TdException) 
			{
				foreach (TdError tdError in ((TdException)ex).Errors) 
				{
					string errorMessage = "[" + tdError.Source + "] [" + tdError.Number.ToString() + "] " + tdError.Message + " [RB:" + tdError.TxRolledBack.ToString() + "]";
					TreeNode errorNode = CommandNode.Nodes.Add(errorMessage);
					errorNode.ImageIndex = 10;
					errorNode.SelectedImageIndex = 10;
					errorNode.ToolTipText = errorMessage + "\n\n" + ex.StackTrace;
				}
			}
			else 
			{
				TreeNode errorNode = CommandNode.Nodes.Add(ex.Message);
				errorNode.ImageIndex = 10;
				errorNode.SelectedImageIndex = 10;
				errorNode.ToolTipText = ex.Message + "\n\n" + ex.StackTrace;
			}
			CommandNode.Expand();
		}

		#endregion Modify Parameters

		#region Query Execution
		/// <summary>
		/// Runs the SQL text as a non-query. The indexes of checked rows in the value list are
		/// passed with it. On success the value list is refreshed so output values show. A failure
		/// is logged with 0 records affected and its errors beneath.
		/// </summary>
		private void execNonQuery()
		{
			// The count is raised before running, so a failed command still takes a number in the
			// history.
			CommandCount++;
			UpdateResults();

			try
			{
				int[] indexArray = new int[valueListView.CheckedIndices.Count];
				int i = 0;
				foreach (int index in valueListView.CheckedIndices)
				{
					indexArray[i] = index;
					i++;
				}
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

				int recordsAffected = MySession.ExecNonQuery(SQLBox.Text, indexArray);
				addCommandToHistory(SQLBox.Text, recordsAffected.ToString());
				raLabel.Text = "Records Affected: " + recordsAffected.ToString();
				
				populateValuesTable();
			
			}
			catch (Exception ex)
			{
				addCommandToHistory(SQLBox.Text, "0");
				AddErrorsToHistory(ex);
				MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
			}
		}

		/// <summary>
		/// Same flow as execNonQuery, but sends the text to ExecCreateProcedure without parameter
		/// indexes.
		/// </summary>
		private void execCreateProcedure()
		{
			CommandCount++;
			UpdateResults();

			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

				int recordsAffected = MySession.ExecCreateProcedure(SQLBox.Text);
				addCommandToHistory(SQLBox.Text, recordsAffected.ToString());
				raLabel.Text = "Records Affected: " + recordsAffected.ToString();
				
				populateValuesTable();
			
			}
			catch (Exception ex)
			{
				addCommandToHistory(SQLBox.Text, "0");
				AddErrorsToHistory(ex);
				MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
			}
		}

		/// <summary>
		/// Inserts the command at the top of the history, under the open transaction or else under
		/// the connection. The node becomes CommandNode for error logging. Its tag is "C" plus the
		/// command, so "SELECT 1" is tagged "CSELECT 1".
		/// </summary>
		private void addCommandToHistory(string commandString, string recordsAffected) 
		{
			if (CommandNode != null) 
			{
				CommandNode.Collapse();
			}

			if (InTransaction) 
			{
				CommandNode = TransactionNode.Nodes.Insert(0, CommandCount.ToString() + ": " + commandString + " [RA: " + recordsAffected + "]");
				TransactionNode.Expand();
			} 
			else 
			{
				// A red node is a rolled-back transaction; it is folded away once commands run
				// outside a transaction again.
				if (TransactionNode != null && TransactionNode.BackColor == System.Drawing.Color.Red) 
				{
					TransactionNode.Collapse();
				}
				CommandNode = ConnectionNode.Nodes.Insert(0, CommandCount.ToString() + ": " + commandString + " [RA: " + recordsAffected + "]");
				ConnectionNode.Expand();
			}
			CommandNode.Tag = "C" + commandString;
			CommandNode.ImageIndex = 0;
			CommandNode.SelectedImageIndex = 0;
		}

		#endregion Query Execution

		#region Transaction Functions

		private void beginTransactionBtn_Click(object sender, System.EventArgs e)
		{
			if (!InTransaction) 
			{
				try 
				{
					// If CreateTransaction throws, no node is added and the state is unchanged.
					MySession.CreateTransaction();
					TransactionNode = ConnectionNode.Nodes.Insert(0, "Transaction");
					TransactionNode.ImageIndex = 4;
					TransactionNode.SelectedImageIndex = 4;

					InTransaction = true;
					// Aqua marks an open transaction; commit turns the node green and rollback
					// turns it red.
					TransactionNode.BackColor = System.Drawing.Color.Aqua;
					ConnectionNode.Expand();

					commitBtn.Enabled = true;
					commitMenuItem.Enabled = true;

					rollBackBtn.Enabled = true;
					rollbackMenuItem.Enabled = true;

					beginTransactionBtn.Enabled = false;
					beginTransactionMenuItem.Enabled = false;

				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
				}
				
			}
			else 
			{
				MessageBox.Show("Transaction already in progress.");
			}
		}

		private void commitBtn_Click(object sender, System.EventArgs e)
		{
			if (InTransaction)
			{
				try 
				{
					MySession.CommitTransaction();
					// InTransaction is cleared only after the commit succeeds. On failure the
					// transaction stays marked open and the buttons stay as they were.
					InTransaction = false;

					TransactionNode.Text = TransactionNode.Text + " - Committed";
					TransactionNode.BackColor = System.Drawing.Color.Green;
					TransactionNode.ForeColor = System.Drawing.Color.White;

					commitBtn.Enabled = false;
					commitMenuItem.Enabled = false;

					rollBackBtn.Enabled = false;
					rollbackMenuItem.Enabled = false;

					beginTransactionBtn.Enabled = true;
					beginTransactionMenuItem.Enabled = true;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
				}
			}
			else 
			{
				MessageBox.Show("No transaction in progress.");
			}
		}


		private void rollBackBtn_Click(object sender, System.EventArgs e)
		{
			if (InTransaction)
			{
				try 
				{
					MySession.RollBackTransaction();
					// As with commit, the state changes only after a successful rollback. The red
					// colour set below is what removeRBTransactions looks for.
					InTransaction = false;

					TransactionNode.Text = TransactionNode.Text + " - Rolled Back";
					TransactionNode.BackColor = System.Drawing.Color.Red;
					TransactionNode.ForeColor = System.Drawing.Color.White;

					commitBtn.Enabled = false;
					commitMenuItem.Enabled = false;

					rollBackBtn.Enabled = false;
					rollbackMenuItem.Enabled = false;

					beginTransactionBtn.Enabled = true;
					beginTransactionMenuItem.Enabled = true;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
				}
			}
			else 
			{
				MessageBox.Show("No transaction in progress.");
			}		
		}
		#endregion Transaction Functions

		#region Execution History
		private void AppendToSQLCommand(string s, bool clear)
		{
			if (clear) 
			{
				SQLBox.Text = s;
			}
			else 
			{
				SQLBox.Text += s;
			}
		}

		private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			historyTreeView.CollapseAll();
		}

		private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			historyTreeView.ExpandAll();
		}

		/// <summary>
		/// Enables Append for command nodes tagged 'C' and Reconnect for nodes tagged 'S'. With no
		/// selected node, or a null or empty tag, the exception is swallowed and both items stay
		/// disabled.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			TreeNode t = historyTreeView.SelectedNode;

			appendSQLcommandToolStripMenuItem.Enabled = false;
			reconnectToolStripMenuItem.Enabled = false;
			try 
			{
				if (t.Tag.ToString()[0] == 'C') 
				{
					appendSQLcommandToolStripMenuItem.Enabled = true;
				}
				if (t.Tag.ToString()[0] == 'S') 
				{
					reconnectToolStripMenuItem.Enabled = true;
				}
			}
			catch (Exception)
			{}
		}

		private void removeRBTransactionsBtn_Click(object sender, EventArgs e)
		{
			removeRBTransactions(this.historyTreeView.Nodes[0]);
		}

		/// <summary>
		/// Removes every red node together with its whole subtree. Children are visited last to
		/// first so a removal doesn't skip a sibling; the node passed in is removed too if it is
		/// red.
		/// </summary>
		private void removeRBTransactions(TreeNode t)
		{
			if (t.BackColor == System.Drawing.Color.Red) 
			{
				t.Remove();
				return;
			}
			else
			{
				for (int i = t.Nodes.Count-1; i >= 0; i--) 
				{
					removeRBTransactions(t.Nodes[i]);
				}
			}
		}
		#endregion
		
		#region CommandTimeOut

		private void changeCommandTO_Click(object sender, EventArgs e)
		{
			try
			{
				// Text that is not a number throws in Convert.ToInt32 and is shown. The button is
				// disabled only when SetCommandTimeout reports success.
				if (MySession.SetCommandTimeout(Convert.ToInt32(commandTOBox.Text)))
				{
					changeCommandTO.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace); 
			}
		}
		#endregion CommandTimeOut

		#region UI
		// Add DataTable to DataGridView
		private void LoadDataGridView(DataGridView dataGridView, DataTable t)
		{
			dataGridView.Columns.Clear();
			// Rows are made tall enough for the cell font: under Mono a cell shows no text that
			// doesn't fit its row.
			dataGridView.RowTemplate.Height = dataGridView.DefaultCellStyle.Font.Height + 9;
			// Clearing DataSource first makes the grid rebind and rebuild its columns even when t
			// is the table already bound.
			dataGridView.DataSource = null;
			dataGridView.DataSource = t;
			// Columns are sized to their content once the data is bound.
			dataGridView.AutoResizeColumns();
		}
		#endregion UI

		private void appendSQLcommandToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TreeNode t = historyTreeView.SelectedNode;
			try 
			{
				if (t.Tag.ToString()[0] == 'C') 
				{
					// The leading 'C' is stripped and the command is appended to the SQL box
					// without clearing it.
					AppendToSQLCommand(t.Tag.ToString().Substring(1), false);
				}
			}
			catch (Exception)
			{}
		}
	}
}
