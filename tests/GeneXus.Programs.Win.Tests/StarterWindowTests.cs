using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// Tests of a starter's window on the shared X display and a database of the test's own.
	/// </summary>
	public abstract class StarterWindowTests : WindowTests, IDisposable
	{
		protected readonly Starters db = new Starters();

		public virtual void Dispose() => db.Dispose();

		/// <summary>Runs the starter (from its folder, as its README command does, when asked) and waits for its window.</summary>
		protected Form Open(string starter, string title, bool fromItsFolder = false) =>
			Open(() =>
			{
				if (fromItsFolder)
					UpdateStarterTests.Run(starter);
				else
					Starters.Run(starter);
			}, title);
	}

	/// <summary>
	/// A program's window on the shared X display: the program runs on a thread of its own (it blocks
	/// while its window is open), the test finds the window, clicks its buttons and reads what they leave.
	/// </summary>
	public abstract class WindowTests
	{
		Thread thread;
		Exception failure;

		/// <summary>Runs the program on a thread of its own and waits for its window.</summary>
		protected Form Open(Action run, string title)
		{
			thread = new Thread(() =>
			{
				try
				{
					run();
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

		protected Form Find(Func<Form, bool> which)
		{
			for (int i = 0; i < 600 && failure == null; i++)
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

		protected static T On<T>(Form form, Func<T> f) => (T)form.Invoke(f);

		protected static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));

		/// <summary>Clicks the button; the text the event leaves in the status bar.</summary>
		protected static string Click(Form form, string caption)
		{
			Button button = On(form, () => All(form).OfType<Button>().Single(b => b.Text == caption));
			form.Invoke((Action)button.PerformClick);
			return On(form, () => All(form).OfType<StatusStrip>().Single().Items[0].Text);
		}

		/// <summary>Clicks the button and answers the message it shows; the message's text.</summary>
		protected string Answer(Form form, string caption)
		{
			Button button = On(form, () => All(form).OfType<Button>().Single(b => b.Text == caption));
			IAsyncResult click = form.BeginInvoke((Action)button.PerformClick);
			Form message = Find(f => f != form);
			string text = On(message, () => All(message).OfType<Label>().Single().Text);
			message.Invoke((Action)message.Close);
			form.EndInvoke(click);
			return text;
		}

		protected void Close(Form form)
		{
			if (On(form, () => !form.IsDisposed))
				form.Invoke((Action)form.Close);
			Assert.True(thread.Join(10000));
			Assert.Null(failure);
		}
	}
}
