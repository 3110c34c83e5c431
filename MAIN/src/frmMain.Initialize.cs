/*
 * Partial of the main form that checks edits in the fpPass grid, reads and writes application
 * settings, and prepares the form when it opens. Initialize records the OS name and display
 * culture in Config, then either builds the data tables and master sheet or copies Config values
 * back into the input controls. It then checks the registry for a report viewer, restores the
 * current directory and five recent-file entries, and runs the viewer installer if the viewer is
 * absent. Delay keeps the UI responsive while that installer runs.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BRARERIX.EVLAREL.COMMON.Base;

namespace MAIN
{
	public partial class frmMain : BRARERIX.EVLAREL.COMMON.Forms.frmBase
	{
		/// <summary>
		/// Returns true only when the edited cell is in column 1 or 2 and holds a number; on
		/// failure the cell is reset, e.g. "abc" becomes 1 in row 9 and 0 in any other row.
		/// </summary>
		private bool fpPass_Validation(int eRow, int eColumn)
		{
			string fValue;
			string[] fArr;
			double iCheckRow = 1;
			bool bResult = true;

			try
			{
				if (eColumn == 1 || eColumn == 2)
				{
					fValue = fpPass.Sheets[0].Cells[eRow, eColumn].Value.ToString();

					if (!double.TryParse(fValue, out iCheckRow))
					{
						bResult = false;

						if (eRow == 9)
						{
							fpPass.Sheets[0].Cells[eRow, eColumn].Value = 1;
						}
						else
						{
							fpPass.Sheets[0].Cells[eRow, eColumn].Value = 0;
						}
					}
				}
				else
				{
					// Any other column is reported as invalid without touching the cell.
					bResult = false;
				}

				// Every path through the try returns here, so the row 9 range check below runs
				// only after an exception, such as a null cell value.
				return bResult;
			}
			catch (Exception)
			{
				bResult = false;

				if (eRow == 9)
				{
					fpPass.Sheets[0].Cells[eRow, eColumn].Value = 1;
				}
				else
				{
					fpPass.Sheets[0].Cells[eRow, eColumn].Value = 0;
				}
			}

			switch (eRow)
			{
				case 9:
					fValue = fpPass.Sheets[0].Cells[eRow, eColumn].Value.ToString();
					// Calls GValidateCheck on the text with the arguments 1 and 8; a "FALSE" flag
					// in the second element makes the code reset the cell to 1 and re-run the
					// column-change handling for the reset value.
					fArr = GGlobalFunc.GValidateCheck(fValue, 1, 8);
					iCheckRow = int.Parse(fArr[0]);

					if (fArr[1] == "FALSE")
					{
						bResult = false;

						fpPass.Sheets[0].Cells[eRow, eColumn].Value = 1;
						dtPass_OnColumnChanged(eRow, eColumn);
					}
					break;
			}

			return bResult;
		}

		private void fpPass_LeaveCell(object sender, FarPoint.Win.Spread.LeaveCellEventArgs e)
		{
		}

		private void fpPass_Validating(object sender, CancelEventArgs e)
		{
		}

		#region ReadAllSettings

		public static void ReadAllSettings()
		{
			try
			{
				System.Collections.Specialized.NameValueCollection appSettings = ConfigurationManager.AppSettings;
				if (appSettings.Count == 0)
				{

				}
				else
				{
					foreach (string key in appSettings.AllKeys)
					{

					}
				}
			}
			catch (ConfigurationErrorsException)
			{

			}
		}

		#endregion

		#region ReadSetting
		/// <summary>
		/// Returns "Not Found" for a missing key and an empty string when the configuration cannot
		/// be read.
		/// </summary>
		public static string ReadSetting(string key)
		{
			try
			{
				System.Collections.Specialized.NameValueCollection appSettings = ConfigurationManager.AppSettings;
				string result = appSettings[key] ?? "Not Found";
				return result;
			}
			catch (ConfigurationErrorsException)
			{
				return "";
			}
		}
		#endregion

		#region AddUpdateAppSettings
		/// <summary>
		/// Adds the key if absent or overwrites it, then saves only the changed parts of the
		/// executable's config file.
		/// </summary>
		public static void AddUpdateAppSettings(string key, string value)
		{
			try
			{
				System.Configuration.Configuration configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
				System.Configuration.KeyValueConfigurationCollection settings = configFile.AppSettings.Settings;
				if (settings[key] == null)
				{
					settings.Add(key, value);
				}
				else
				{
					settings[key].Value = value;
				}
				configFile.Save(ConfigurationSaveMode.Modified);
				// Refreshing the section makes later AppSettings reads, such as ReadSetting,
				// return the saved value instead of the cached one.
				ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
			}
			catch (ConfigurationErrorsException)
			{
			}
		}
		#endregion

		#region Initialize

		private void Initialize(bool bFirst)
		{
			OperatingSystem os = Environment.OSVersion;
			Version v = os.Version;

			// Maps the version to a name, e.g. 6.1 gives WIN_7; 5.0 and unlisted versions such as
			// 6.3 fall through to ETC_OS.
			if (v.Major == 5 && v.Minor > 0)
				Config.OS = "WIN_XP";
			else if (v.Major == 6 && v.Minor == 0)
				Config.OS = "WIN_VISTA";
			else if (v.Major == 6 && v.Minor == 1)
				Config.OS = "WIN_7";
			else if (v.Major == 6 && v.Minor == 2)
				Config.OS = "WIN_8";
			else if (v.Major == 10 && v.Minor == 0)
				Config.OS = "WIN_10";
			else
				Config.OS = "ETC_OS";

			if (Config.EVLAREL_Version != "")
				this.Text = "EVLAREL ver" + Config.EVLAREL_Version;
			else
				this.Text = "EVLAREL";

			if (Config.Language == "Spanish")
			{
				Config.DefaultCultureInfo = Config.esES;
			}
			else
			{
				Config.DefaultCultureInfo = Config.enUS;
			}

			panelERD.Visible = false;
			Panel2PasspH_SetEnabled(false);
			PanelPT_SetEnabled(false);

			// On the first call the tables and master sheet are built; on later calls the combo
			// handlers are invoked with null arguments so dependent controls follow the restored
			// selections.
			if (bFirst)
			{
				Config.SetDataTable();
				setMasterSheetView();
			}
			else
			{
				Config.GetDomain();
				txtProjectedBy.Text = Config.ProjectedBy;
				txtProjectName.Text = Config.ProjectName;
				txtCompany.Text = Config.Company;
				txtEmail.Text = Config.EMail;
				txtWebSite.Text = Config.WebSite;
				cboFlow.SelectedValue = Config.Flow;
				cboFlow_SelectedValueChanged(null, null);
				cboFlux.SelectedValue = Config.Flux;
				cboFlux_SelectedValueChanged(null, null);
				cboPressure.SelectedValue = Config.Pressure;
				cboPressure_SelectedValueChanged(null, null);
				cboTemp.SelectedValue = Config.Temp;
			}

			// 2014.9.30 - Report Designer 설치 유무 점검

			try
			{
				RegistryKey rk1 = Microsoft.Win32.Registry.LocalMachine;
				RegistryKey rk2 = Microsoft.Win32.Registry.LocalMachine;
				RegistryKey rk3 = Microsoft.Win32.Registry.LocalMachine;

				// Starts as false; finding any one of the three registry keys below sets it to
				// true, and each lookup has its own catch so one failure does not skip the others.
				Config.bRDDll = false;

				try
				{
					rk1 = rk1.OpenSubKey("SOFTWARE\\WOW6432Node\\M2Soft\\Report Designer 5.0u OCX Viewer");

					if (rk1 != null)
					{
						object oKeyVal = rk1.GetValue("VERSION");

						Config.bRDDll = true;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					rk2 = rk2.OpenSubKey("SOFTWARE\\M2Soft\\M2Soft\\Report Designer 5.0u OCX Viewer");

					if (rk2 != null)
					{
						object oKeyVal = rk2.GetValue("VERSION");

						Config.bRDDll = true;
					}
				}
				catch (Exception)
				{
				}

				try
				{
					rk3 = rk3.OpenSubKey("SOFTWARE\\M2Soft\\Report Designer 5.0u OCX Viewer");

					if (rk3 != null)
						Config.bRDDll = true;
				}
				catch (Exception)
				{
				}
			}
			catch (Exception)
			{
				Config.bRDDll = false;
			}

			// Falls back to C:\ when no current directory is stored.
			if (string.IsNullOrEmpty(Util.ReadRegistry(Config.sREG_Dir)))
			{
				Config.sCurrDir = "C:\\";
			}
			else
			{
				Config.sCurrDir = Util.ReadRegistry(Config.sREG_Dir);
			}

			Config.sCSMFile1 = Util.ReadRegistry(Config.sREG_File1);
			Config.sCSMFile2 = Util.ReadRegistry(Config.sREG_File2);
			Config.sCSMFile3 = Util.ReadRegistry(Config.sREG_File3);
			Config.sCSMFile4 = Util.ReadRegistry(Config.sREG_File4);
			Config.sCSMFile5 = Util.ReadRegistry(Config.sREG_File5);

			if (Config.bRDDll == false)        // 2014.9.30 - Report Designer not install
			{
				try
				{
					var sMessage = Util.GetMessage("MESSAGE.PMSG056");

					MessageBox.Show(
						sMessage,
						this.Text,
						MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk,
						MessageBoxDefaultButton.Button1);

					// The installer is expected in the report folder under the application's
					// startup path.
					String RDPath = Application.StartupPath + Config.Di_REPORT + "\\rdocx50u_pro_eng.exe";
					Process.Start(RDPath);

					bool bCheck = false;

					// Polls about once a second until no running process name starts with the
					// installer's name, then records the installation in the registry.
					while (bCheck == false)
					{
						bCheck = true;

						//get all running processes
						foreach (Process p in Process.GetProcesses())
						{
							//if found
							if (p.ProcessName.StartsWith("rdocx50u_pro_eng"))
							{
								bCheck = false;
							}
						}

						Delay(1000); // wait to load
					}

					Util.WriteRegistry(Config.sREG_RDDll, "TRUE");
				}
				catch (Exception)
				{
				}
			}
		}
		#endregion

		/// <summary>
		/// Spins until the clock passes start + ms, pumping window messages on each pass, e.g.
		/// Delay(1000) keeps the form responsive for just over a second and then returns the
		/// current time.
		/// </summary>
		private DateTime Delay(int ms)
		{
			DateTime thisMoment = System.DateTime.Now;
			TimeSpan duration = new System.TimeSpan(0, 0, 0, 0, ms);
			DateTime afterWards = thisMoment.Add(duration);

			while (afterWards >= thisMoment)
			{
				System.Windows.Forms.Application.DoEvents();
				thisMoment = System.DateTime.Now;
			}

			return System.DateTime.Now;
		}
	}
}
