/*
 * Checks that IdatenInstaller's Install, Uninstall and Rollback run the stub batch files in a
 * fixed folder, judged by the text left in reg.log, and that Install throws Win32Exception without
 * Reg.bat. xUnit builds a new instance per test, so the constructor resets the folder each time.
 */
using System.Collections;
using System.ComponentModel;
using System.IO;
using Xunit;

namespace Belmeren.dss.Installer.Tests
{
	public class IdatenInstallerTests
	{
		private const string m_folder= "/SSS/TrafficVision/";

		public IdatenInstallerTests()
		{
			Directory.CreateDirectory( m_folder);
			// Overwriting restores Reg.bat after InstallWithoutRegThrows deletes it.
			File.Copy( "../../../../stubs/Reg.bat", m_folder+"Reg.bat", true);
			File.Copy( "../../../../stubs/UnReg.bat", m_folder+"UnReg.bat", true);
			// Removing reg.log means each test reads only what its own call wrote.
			File.Delete( m_folder+"reg.log");
		}

		[Fact]
		public void InstallRunsReg()
		{
			new IdatenInstaller().Install( new Hashtable());
			Assert.Equal( "registered\n", File.ReadAllText( m_folder+"reg.log"));
		}

		[Fact]
		public void UninstallRunsUnReg()
		{
			new IdatenInstaller().Uninstall( new Hashtable());
			Assert.Equal( "unregistered\n", File.ReadAllText( m_folder+"reg.log"));
		}

		[Fact]
		public void RollbackRunsUnReg()
		{
			new IdatenInstaller().Rollback( new Hashtable());
			Assert.Equal( "unregistered\n", File.ReadAllText( m_folder+"reg.log"));
		}

		[Fact]
		public void InstallWithoutRegThrows()
		{
			File.Delete( m_folder+"Reg.bat");
			Assert.Throws<Win32Exception>( () => new IdatenInstaller().Install( new Hashtable()));
		}
	}
}
