/*
 * Runs registration batch scripts as custom installer actions. Install runs the base step, then
 * Reg.bat from the program folder. Rollback and Uninstall run their base step, then UnReg.bat. All
 * script and executable paths are built from the two folder prefixes set in the constructor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;

namespace Belmeren.dss.Installer
{
	/// <summary>
	///  User-defined class representing an installer object.
	/// </summary>
	[RunInstaller(true)]
	[DesignTimeVisible(false)]
	public sealed class IdatenInstaller : System.Configuration.Install.Installer
	{
		#region MEMBERS
		private string m_programFiles="";
		private string m_system="";
		#endregion

		#region Constructor
		public IdatenInstaller()
		{
			// The trailing backslash lets file names be appended directly, as with
			// m_programFiles+"Reg.bat".
			m_programFiles= Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)+@"\SSS\TrafficVision\";
			m_system= Environment.GetFolderPath(Environment.SpecialFolder.System)+@"\";
		}
		#endregion

        #region Method : Install

        public override void Install(IDictionary stateSaver)
		{
			base.Install(stateSaver);
			// Blocks until the script exits, so the install step ends only after registration.
			Process.Start( m_programFiles+"Reg.bat").WaitForExit();
		}

		/// <summary>
		/// DLL 파일 등록
		/// </summary>
		private void RegisterDLL(String exeFile, String target, String pram) 
		{
			
			// Builds "pram target", with the target under the system folder, and does not wait for
			// the process.
			string exe= m_programFiles+exeFile;
			string arg= pram;
			arg+=" ";
			arg+=m_system+target; 

			Process.Start( exe, arg);
		}

		private void RegisterOCX(String exeFile, String target, String pram) 
		{
			string exe= m_programFiles+exeFile;
			string arg= pram;
			arg+=" ";
			// The target here resolves under the program folder, not the system folder.
			arg+=m_programFiles+target;
			Process.Start( exe, arg);
		}
		#endregion

		#region Method : Rollback
		public override void Rollback(IDictionary savedState)
		{
			base.Rollback(savedState);
			Process.Start( m_programFiles+"UnReg.bat").WaitForExit();
		}
		#endregion

		#region Method : Uninstall
		public override void Uninstall(IDictionary savedState)
		{
			base.Uninstall(savedState);
			// Uses the same script and wait as Rollback.
			Process.Start( m_programFiles+"UnReg.bat").WaitForExit();
		}
		#endregion

	}
}
