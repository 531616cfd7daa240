using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace System.Runtime.CompilerServices
{
	/// <summary>Marks a method the runtime calls when the module loads (C# 9 module initializer; mono 6.8 runs it).</summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = false)]
	internal sealed class ModuleInitializerAttribute : Attribute
	{
	}
}

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// One X display for all the tests' windows (Windows Forms keeps its first display for the whole
	/// process): $DISPLAY, else an Xvfb started before any test and stopped when the tests end.
	/// </summary>
	static class Display
	{
		[System.Runtime.CompilerServices.ModuleInitializer]
		internal static void Start()
		{
			if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
				return;
			int n = 90;
			while (File.Exists("/tmp/.X" + n + "-lock"))
				n++;
			Process xvfb = Process.Start(new ProcessStartInfo("Xvfb", ":" + n + " -screen 0 1024x768x24 -nolisten tcp") { UseShellExecute = false });
			for (int i = 0; i < 100 && !File.Exists("/tmp/.X11-unix/X" + n); i++)
				Thread.Sleep(100);
			Environment.SetEnvironmentVariable("DISPLAY", ":" + n);
			AppDomain.CurrentDomain.ProcessExit += (s, e) => xvfb.Kill();
		}
	}

	/// <summary>
	/// The windows that the starters open (their README commands: starters/&lt;name&gt;/bin/Debug/&lt;name&gt;.exe, no
	/// arguments), on an X display ($DISPLAY, else an Xvfb of their own) and a database of the test's own:
	/// each opens with its controls, and one of its events runs.
	/// </summary>
	public class OriginsAndRepositoryWindowTests : StarterWindowTests
	{
		static List<string> Texts(Form form) => On(form, () => All(form).Select(c => c.Text).ToList());

		[Fact]
		public void Wupd093ChecksTheOriginsOfEveryCompany()
		{
			Form window = Open("call_wupd093", "Generar notificación por origen de emisión");
			try
			{
				Assert.Contains("Verifica tabla y genera notificación si hay más de una origen de emisión por RUT.", Texts(window));
				Assert.Equal("Completado", Answer(window, "Iniciar"));
			}
			finally
			{
				Close(window);
			}
		}

		[Fact]
		public void ConvertingTheRepositoryWritesItsFilesInBase64()
		{
			db.Execute("INSERT INTO TNUC009 (RepCodigo, RepTipo, RepNome, RepExtArquivo, RepArquivo) VALUES (7, 5, 'cert', 'txt', @p0)", new byte[] { 104, 111, 108, 97 });
			Form window = Open("call_convertearquivosrepositorio", "Convierte Archivos Repositorio");
			try
			{
				Assert.Contains("Usar Blob", Texts(window));
				Assert.Equal("¡Conversión finalizada con éxito!    1 archivos BLOB fueron convertidos para Base64.", Answer(window, "Conversión de Archivos"));
				Assert.Equal(new[] { "aG9sYQ==|1" }, db.Read("SELECT ReqArqBase64, ReqArqTipo FROM TNUC009"));
			}
			finally
			{
				Close(window);
			}
		}
	}
}
