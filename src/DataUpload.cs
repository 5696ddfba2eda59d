/*
 * Uploads locally stored patient records and device history to remote services from a small
 * Windows Forms dialog. On load the Patients table is filled from the local data set. Pressing the
 * upload button runs Upload, which inserts each patient into a MySQL database inside one
 * transaction. It then runs History_Upload, which reads raw device records from a SQL Server
 * Compact database, writes them for each device into a shared local file, and sends that file
 * through FileUpload and HttpUploadFile as a multipart POST. Errors are shown in a message box and
 * the dialog closes either way.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Json;
using System.Text;
using System.Windows.Forms;

namespace Torvono
{
	public class DataUpload : Form
	{
		private ToolStrip toolStrip2;

		private ToolStripButton toolStripButton1;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButtonCancel;

		private ToolStripButton toolStripButtonOK;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel toolStripStatusLabel;

		private ProgressBar progressBar;

		private torvonoDataSet torvonoDataSet;

		private BindingSource bindingSourcePatient;

		private torvonoDataSetTableAdapters.PatientsTableAdapter patientsTableAdapter;

		/// <summary>
		/// The name is relative, so it resolves against the process working directory.
		/// History_Upload rewrites this file for each device and FileUpload reads it straight
		/// after, so those two calls must stay in that order.
		/// </summary>
		private string UPLOAD_FILE = "upload.dat";

		private IContainer components = null;

		public DataUpload()
		{
			InitializeComponent();
		}

		public DataUpload(Record.InsulinPump device)
		{
			InitializeComponent();
		}

		private void Upload()
		{
			MySqlConnection mySqlConnection = new MySqlConnection();
			try
			{
				try
				{
					mySqlConnection.ConnectionString = Properties.Settings.Default.myConnectionString;
					toolStripStatusLabel.Text = "Connecting to server...";
					mySqlConnection.Open();
					MySqlTransaction mySqlTransaction = mySqlConnection.BeginTransaction();
					toolStripStatusLabel.Text = "Patient Uploading...";
					// Repaints the form so the new status text shows before the blocking insert
					// loop starts on the UI thread.
					Update();
					try
					{
						// The loop reads the Patients table that FormUpload_Load fills. If that
						// table is empty, nothing is inserted and the empty transaction is still
						// committed.
						for (int i = 0; i < this.torvonoDataSet.Patients.Count; i++)
						{
							string cmdText = "INSERT INTO USER_INFO (USER_ID, USER_PW, USER_TYPE, USER_NAME, DEVICE_NO, CREATE_DATE) VALUES (@userId,'1',3, @userName, @deviceNo, @createDate)";
							// A MySqlException on either insert, such as a duplicate key, is shown
							// and the loop moves on. One bad patient does not stop the rest, and
							// the transaction still commits.
							try
							{
								MySqlCommand mySqlCommand = new MySqlCommand(cmdText, mySqlConnection);
								// user_name supplies both USER_ID and USER_NAME, and again the
								// USER_ID of PATIENT_LIST, which links the two rows.
								mySqlCommand.Parameters.AddWithValue("@userId", this.torvonoDataSet.Patients[i]["user_name"].ToString());
								mySqlCommand.Parameters.AddWithValue("@userName", this.torvonoDataSet.Patients[i]["user_name"].ToString());
								mySqlCommand.Parameters.AddWithValue("@deviceNo", this.torvonoDataSet.Patients[i]["device_no"].ToString());
								mySqlCommand.Parameters.AddWithValue("@createDate", this.torvonoDataSet.Patients[i]["onDate"]);
								mySqlCommand.ExecuteNonQuery();
							}
							catch (MySqlException ex)
							{
								MessageBox.Show(ex.Message);
							}
							cmdText = "INSERT INTO PATIENT_LIST  (DOCTOR_ID, USER_ID) VALUES ('doct', @userId)";
							try
							{
								MySqlCommand mySqlCommand = new MySqlCommand(cmdText, mySqlConnection);
								mySqlCommand.Parameters.AddWithValue("@userId", this.torvonoDataSet.Patients[i]["user_name"].ToString());
								mySqlCommand.ExecuteNonQuery();
							}
							catch (MySqlException ex)
							{
								MessageBox.Show(ex.Message);
							}
							// Progress is set before the row counts as done: with 4 patients it
							// shows 0, 25, 50 and 75, and the finally block resets it to 0.
							progressBar.Value = i * 100 / this.torvonoDataSet.Patients.Count;
						}
						mySqlTransaction.Commit();
					}
					catch (Exception ex)
					{
						mySqlTransaction.Rollback();
						Console.WriteLine(ex.Message);
						throw ex;
					}
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
					throw ex;
				}
			}
			finally
			{
				// Runs on success and failure alike, restoring the status text and progress and
				// closing the connection.
				toolStripStatusLabel.Text = "Ready";
				progressBar.Value = 0;
				mySqlConnection.Close();
			}
		}

		private void FormUpload_Load(object sender, EventArgs e)
		{
			patientsTableAdapter.Fill(this.torvonoDataSet.Patients);
			toolStripButton1.Text = Properties.Settings.Default.mnuUpload;
			toolStripButtonOK.Text = Properties.Settings.Default.mnuUpload;
			toolStripButtonCancel.Text = Properties.Settings.Default.frmClose;
		}

		private void toolStripButtonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void toolStripButtonOK_Click(object sender, EventArgs e)
		{
			// Upload runs first; if it throws, History_Upload is skipped and the error text is
			// shown instead of the completion message.
			try
			{
				Cursor = Cursors.WaitCursor;
				Upload();
				History_Upload();
				MessageBox.Show("Upload is completed.");
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				MessageBox.Show(ex.Message);
			}
			finally
			{
				Cursor = Cursors.Default;
				// Because Close sits in finally, the dialog closes after either outcome.
				Close();
			}
		}

		private void History_Upload()
		{
			string cmdText = "";
			string deviceNo = "";
			DataSet devices = new DataSet();
			DataSet records = new DataSet();
			SqlCeConnection sqlCeConnection = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
			sqlCeConnection.Open();
			try
			{
				// Lists each distinct device number in RawData; the per-device loop below then
				// fetches that device's rows.
				cmdText = "SELECT distinct deviceNo FROM RawData ";
				SqlCeCommand selectCommand = new SqlCeCommand(cmdText, sqlCeConnection);
				SqlCeDataAdapter sqlCeDataAdapter = new SqlCeDataAdapter();
				sqlCeDataAdapter.SelectCommand = selectCommand;
				sqlCeDataAdapter.Fill(devices);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				sqlCeConnection.Close();
			}
			for (int i = 0; i < devices.Tables[0].Rows.Count; i++)
			{
				try
				{
					DataRow dataRow = devices.Tables[0].Rows[i];
					deviceNo = dataRow["deviceNo"].ToString();
					cmdText = "SELECT * FROM RawData WHERE deviceNo = @deviceNo";
					SqlCeCommand selectCommand = new SqlCeCommand(cmdText, sqlCeConnection);
					selectCommand.Parameters.AddWithValue("@deviceNo", deviceNo);
					SqlCeDataAdapter sqlCeDataAdapter = new SqlCeDataAdapter();
					sqlCeDataAdapter.SelectCommand = selectCommand;
					// Empties the rows left from the previous device, so after Fill Tables[0]
					// holds only the current device's records.
					records.Clear();
					sqlCeDataAdapter.Fill(records);
				}
				catch (Exception ex)
				{
					throw ex;
				}
				{
					sqlCeConnection.Close();
					// FileMode.Create truncates any existing file. Each device's upload therefore
					// carries only its own records, written blob after blob in query order.
					FileStream fileStream = new FileStream(UPLOAD_FILE, FileMode.Create);
					for (int j = 0; j < records.Tables[0].Rows.Count; j++)
					{
						DataRow dataRow = records.Tables[0].Rows[j];
						byte[] raw = (byte[])dataRow["data"];
						// Logs the first eight bytes of each blob. A blob shorter than eight bytes
						// makes this indexing throw before anything from it is written.
						Console.WriteLine("upload > {0:d} y:{1:d} m:{2:d} d:{3:d} h:{4:d} m:{5:d} s:{6:d} c:{7:x}", new object[]
						{
							raw[0],
							raw[1],
							raw[2],
							raw[3],
							raw[4],
							raw[5],
							raw[6],
							raw[7]
						});
						fileStream.Write(raw, 0, raw.Length);
					}
					fileStream.Close();
					FileUpload(deviceNo);
				}
			}
		}

		/// <summary>
		/// Builds a multipart/form-data body by hand. Each name/value pair of nvc becomes a text
		/// part, then the file becomes a part named paramName with the given content type.
		/// </summary>
		public static void HttpUploadFile(string url, string file, string paramName, string contentType, NameValueCollection nvc)
		{
			// The boundary suffix is the current tick count in hex; for example, ticks of 255 give
			// "ff".
			string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");
			// Every part is preceded by CRLF, two dashes and the boundary, so that CRLF also ends
			// the previous part's content.
			byte[] boundaryLine = Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			httpWebRequest.ContentType = "multipart/form-data; boundary=" + boundary;
			httpWebRequest.Method = "POST";
			httpWebRequest.KeepAlive = true;
			httpWebRequest.Credentials = CredentialCache.DefaultCredentials;
			Stream requestStream = httpWebRequest.GetRequestStream();
			string format = "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}";
			foreach (string key in nvc.Keys)
			{
				requestStream.Write(boundaryLine, 0, boundaryLine.Length);
				byte[] field = Encoding.UTF8.GetBytes(string.Format(format, key, nvc[key]));
				requestStream.Write(field, 0, field.Length);
			}
			requestStream.Write(boundaryLine, 0, boundaryLine.Length);
			string fileFormat = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n";
			byte[] fileHeader = Encoding.UTF8.GetBytes(string.Format(fileFormat, paramName, file, contentType));
			requestStream.Write(fileHeader, 0, fileHeader.Length);
			FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read);
			byte[] buffer = new byte[4096];
			int count;
			// Copies the file into the request in chunks of at most 4096 bytes until Read returns
			// 0.
			using (fileStream)
			while ((count = fileStream.Read(buffer, 0, buffer.Length)) != 0)
			{
				requestStream.Write(buffer, 0, count);
			}
			// The closing boundary adds two trailing dashes, which ends the body.
			byte[] trailer = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
			requestStream.Write(trailer, 0, trailer.Length);
			requestStream.Close();
			WebResponse webResponse = null;
			string lastUpdDate = "";
			string code = "";
			try
			{
				// The response must be a JSON object, because the cast below throws otherwise. Any
				// exception here closes the response and is rethrown.
				webResponse = httpWebRequest.GetResponse();
				Stream responseStream = webResponse.GetResponseStream();
				StreamReader streamReader = new StreamReader(responseStream);
				string response = streamReader.ReadToEnd();
				webResponse.Close();
				JsonTextParser jsonTextParser = new JsonTextParser();
				JsonObject jsonObject = jsonTextParser.Parse(response);
				JsonObjectCollection jsonObjectCollection = (JsonObjectCollection)jsonObject;
				for (int i = 0; i < jsonObjectCollection.Count; i++)
				{
					if (jsonObjectCollection[i].Name == "code")
					{
						code = jsonObjectCollection["code"].GetValue().ToString();
					}
					else if (jsonObjectCollection[i].Name == "totalcount")
					{
						double totalCount = (double)jsonObjectCollection["totalcount"].GetValue();
					}
					else
					{
						if (!(jsonObjectCollection[i].Name == "rows"))
						{
							continue;
						}
						JsonArrayCollection jsonArrayCollection = (JsonArrayCollection)jsonObjectCollection[i];
						// When several rows arrive, lastUpdDate ends holding the LAST_UPD_DATE of
						// the last one.
						foreach (JsonObject current in jsonArrayCollection)
						{
							JsonObjectCollection row = (JsonObjectCollection)current;
							lastUpdDate = (string)row["LAST_UPD_DATE"].GetValue();
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (webResponse != null)
				{
					webResponse.Close();
					webResponse = null;
				}
				throw ex;
			}
			finally
			{
				httpWebRequest = null;
			}
		}

		/// <summary>
		/// Makes two requests. First it sends a form-urlencoded POST and reads page_addr from each
		/// element of the JSON array response. Then it posts the history file to the fixed upload
		/// endpoint.
		/// </summary>
		private void FileUpload(string device)
		{
			string requestUriString = "https://www.upload-service.example/query/select.php";
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("query=SELECT * FROM tblmain WHERE `code` = 'valtavio'");
			stringBuilder.Append("&grant_type=refresh_token");
			byte[] bytes = Encoding.UTF8.GetBytes(stringBuilder.ToString());
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUriString);
			httpWebRequest.Method = "POST";
			httpWebRequest.ContentType = "application/x-www-form-urlencoded";
			httpWebRequest.ContentLength = bytes.Length;
			Stream requestStream = httpWebRequest.GetRequestStream();
			requestStream.Write(bytes, 0, bytes.Length);
			requestStream.Close();
			HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
			Stream responseStream = httpWebResponse.GetResponseStream();
			StreamReader streamReader = new StreamReader(responseStream, Encoding.Default);
			string response = streamReader.ReadToEnd();
			httpWebResponse.Close();
			JsonTextParser jsonTextParser = new JsonTextParser();
			JsonObject jsonObject = jsonTextParser.Parse(response);
			// Throws if the response is not a JSON array.
			JsonArrayCollection jsonArrayCollection = (JsonArrayCollection)jsonObject;
			using (IEnumerator<JsonObject> enumerator = jsonArrayCollection.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					JsonObjectCollection jsonObjectCollection = (JsonObjectCollection)enumerator.Current;
					requestUriString = (string)jsonObjectCollection["page_addr"].GetValue();
				}
			}
			requestUriString = "https://www.upload-service.example/valtavio/dataUpload.php";
			NameValueCollection nameValueCollection = new NameValueCollection();
			// device_no tells the receiver which device the file belongs to. The history_data
			// field value and the file part name are both set from the file name.
			nameValueCollection.Add("update_type", "P");
			nameValueCollection.Add("device_no", device);
			nameValueCollection.Add("history_data", UPLOAD_FILE);
			DataUpload.HttpUploadFile(requestUriString, UPLOAD_FILE, "history_data", "application/octet-stream", nameValueCollection);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-style layout. It also wires both button Click handlers and the Load handler, so
		/// renaming those methods needs matching changes here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DataUpload));
			this.toolStrip2 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButtonCancel = new ToolStripButton();
			this.toolStripButtonOK = new ToolStripButton();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel = new ToolStripStatusLabel();
			this.progressBar = new ProgressBar();
			this.bindingSourcePatient = new BindingSource(this.components);
			this.torvonoDataSet = new torvonoDataSet();
			this.patientsTableAdapter = new torvonoDataSetTableAdapters.PatientsTableAdapter();
			this.toolStrip2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			((ISupportInitialize)this.bindingSourcePatient).BeginInit();
			this.torvonoDataSet.BeginInit();
			base.SuspendLayout();
			this.toolStrip2.AllowMerge = false;
			this.toolStrip2.Font = new Font("Calibri", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.toolStrip2.ImageScalingSize = new Size(32, 32);
			this.toolStrip2.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripButton1
			});
			this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.toolStrip2.Location = new Point(0, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new Size(254, 39);
			this.toolStrip2.TabIndex = 40;
			this.toolStrip2.Text = "Download";
			this.toolStripButton1.Image = (Image)componentResourceManager.GetObject("toolStripButton1.Image");
			this.toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new Size(102, 36);
			this.toolStripButton1.Text = "Upload";
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = SystemColors.Window;
			this.toolStrip1.Dock = DockStyle.Bottom;
			this.toolStrip1.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.toolStrip1.ImageScalingSize = new Size(32, 32);
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripButtonCancel,
				this.toolStripButtonOK
			});
			this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.toolStrip1.Location = new Point(0, 334);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RightToLeft = RightToLeft.Yes;
			this.toolStrip1.Size = new Size(254, 40);
			this.toolStrip1.TabIndex = 39;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStripButtonCancel.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.toolStripButtonCancel.ForeColor = SystemColors.WindowText;
			this.toolStripButtonCancel.Image = (Image)componentResourceManager.GetObject("toolStripButtonCancel.Image");
			this.toolStripButtonCancel.ImageTransparentColor = Color.Magenta;
			this.toolStripButtonCancel.Name = "toolStripButtonCancel";
			this.toolStripButtonCancel.Size = new Size(72, 36);
			this.toolStripButtonCancel.Text = "Close";
			this.toolStripButtonCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.toolStripButtonCancel.Click += new EventHandler(this.toolStripButtonCancel_Click);
			this.toolStripButtonOK.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.toolStripButtonOK.ForeColor = SystemColors.WindowText;
			this.toolStripButtonOK.Image = (Image)componentResourceManager.GetObject("toolStripButtonOK.Image");
			this.toolStripButtonOK.ImageTransparentColor = Color.Magenta;
			this.toolStripButtonOK.Name = "toolStripButtonOK";
			this.toolStripButtonOK.Size = new Size(81, 36);
			this.toolStripButtonOK.Text = "Upload";
			this.toolStripButtonOK.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.toolStripButtonOK.Click += new EventHandler(this.toolStripButtonOK_Click);
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripStatusLabel
			});
			this.statusStrip1.Location = new Point(0, 374);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(254, 22);
			this.statusStrip1.TabIndex = 38;
			this.statusStrip1.Text = "statusStrip1";
			this.toolStripStatusLabel.Name = "toolStripStatusLabel";
			this.toolStripStatusLabel.Size = new Size(239, 17);
			this.toolStripStatusLabel.Spring = true;
			this.toolStripStatusLabel.Text = "Ready";
			this.toolStripStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
			this.progressBar.Location = new Point(12, 173);
			this.progressBar.Margin = new Padding(3, 4, 3, 4);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(230, 20);
			this.progressBar.TabIndex = 36;
			this.progressBar.Visible = false;
			this.bindingSourcePatient.DataMember = "Patients";
			this.bindingSourcePatient.DataSource = this.torvonoDataSet;
			this.torvonoDataSet.DataSetName = "torvonoDataSet";
			this.torvonoDataSet.Locale = new System.Globalization.CultureInfo("ko-KR");
			this.torvonoDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			this.patientsTableAdapter.ClearBeforeFill = true;
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			base.ClientSize = new Size(254, 396);
			base.Controls.Add(this.toolStrip2);
			base.Controls.Add(this.toolStrip1);
			base.Controls.Add(this.statusStrip1);
			base.Controls.Add(this.progressBar);
			this.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Margin = new Padding(3, 4, 3, 4);
			base.Name = "DataUpload";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Upload";
			base.Load += new EventHandler(this.FormUpload_Load);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			((ISupportInitialize)this.bindingSourcePatient).EndInit();
			this.torvonoDataSet.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
