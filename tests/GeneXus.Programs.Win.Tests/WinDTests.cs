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
	public class WinDTests : IDisposable
	{
		readonly Starters db = new Starters();
		Thread thread;
		Exception failure;

		public void Dispose() => db.Dispose();

		/// <summary>Runs the starter (it blocks while its window is open) and waits for the window.</summary>
		Form Open(string starter, string title)
		{
			thread = new Thread(() =>
			{
				try
				{
					Starters.Run(starter);
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			return Find(f => f.Text == title);
		}

		Form Find(Func<Form, bool> which)
		{
			for (int i = 0; i < 300 && failure == null; i++)
			{
				try
				{
					Form f = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && which(x));
					if (f != null)
						return f;
				}
				catch (InvalidOperationException)
				{
				}
				Thread.Sleep(100);
			}
			throw new TimeoutException("no such window", failure);
		}

		static T On<T>(Form form, Func<T> f) => (T)form.Invoke(f);

		static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));

		static List<string> Texts(Form form) => On(form, () => All(form).Select(c => c.Text).ToList());

		static string Status(Form form) => On(form, () => All(form).OfType<StatusStrip>().Single().Items[0].Text);

		/// <summary>Clicks the button and answers the message it shows; the message's text.</summary>
		string Click(Form form, string caption)
		{
			Button button = On(form, () => All(form).OfType<Button>().Single(b => b.Text == caption));
			IAsyncResult click = form.BeginInvoke((Action)button.PerformClick);
			Form message = Find(f => f != form);
			string text = On(message, () => All(message).OfType<Label>().Single().Text);
			message.Invoke((Action)message.Close);
			form.EndInvoke(click);
			return text;
		}

		void Close(Form form)
		{
			if (On(form, () => !form.IsDisposed))
				form.Invoke((Action)form.Close);
			Assert.True(thread.Join(10000));
			Assert.Null(failure);
		}

		[Fact]
		public void Wupd093ChecksTheOriginsOfEveryCompany()
		{
			Form window = Open("call_wupd093", "Generar notificación por origen de emisión");
			try
			{
				Assert.Contains("Verifica tabla y genera notificación si hay más de una origen de emisión por RUT.", Texts(window));
				Assert.Equal("Completado", Click(window, "Iniciar"));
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
				Assert.Equal("¡Conversión finalizada con éxito!    1 archivos BLOB fueron convertidos para Base64.", Click(window, "Conversión de Archivos"));
				Assert.Equal(new[] { "aG9sYQ==|1" }, db.Read("SELECT ReqArqBase64, ReqArqTipo FROM TNUC009"));
			}
			finally
			{
				Close(window);
			}
		}
	}
}
