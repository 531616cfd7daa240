using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The update window of wupd094 (the companies' authorizing resolution dates), opened by its starter
	/// (README: starters/call_wupd094/bin/Debug/call_wupd094.exe, no arguments) on the shared X display and
	/// a database of the test's own: it opens with its controls, and its button runs the work.
	/// </summary>
	public class WinITests : IDisposable
	{
		readonly Starters db = new Starters();
		Thread thread;
		Exception failure;

		public void Dispose() => db.Dispose();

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
			for (int i = 0; i < 300 && failure == null; i++)
			{
				try
				{
					Form f = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Text == title);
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

		/// <summary>Clicks the button; the text the event leaves in the status bar.</summary>
		static string Click(Form form, string caption)
		{
			Button button = On(form, () => All(form).OfType<Button>().Single(b => b.Text == caption));
			form.Invoke((Action)button.PerformClick);
			return On(form, () => All(form).OfType<StatusStrip>().Single().Items[0].Text);
		}

		void Close(Form form)
		{
			if (On(form, () => !form.IsDisposed))
				form.Invoke((Action)form.Close);
			Assert.True(thread.Join(10000));
			Assert.Null(failure);
		}

		[Fact]
		public void Wupd094StopsWhenNoCompanyIsInProduction()
		{
			UpdateStepTests.Row(db, "tnuc007rut", "empruc,empstatus", "211111110018", 1);
			Form window = Open("call_wupd094", "Actualiza Mes y Año de la Resolución Autorizadora de las empresas en producción.");
			try
			{
				Assert.Contains("Nota: El proceso puede ser lento.", On(window, () => All(window).Select(c => c.Text).ToList()));
				Assert.Equal("¡Error!Proceso no fue ejecutado hasta el final.¡ Ejecute nuevamente!", Click(window, "Iniciar"));
			}
			finally
			{
				Close(window);
			}
		}
	}
}
