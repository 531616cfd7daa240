using System;

namespace Migrate.Library.Base
{
	/// <summary>
	/// Implementação de IDisposable
	/// </summary>
	public abstract class Disposable : IDisposable
	{
		// Flag: Has Dispose already been called?
		private bool disposed = false;

		/// <summary>
		/// Libera recursos managed (padrão C#)
		/// </summary>
		protected abstract void ClearManagedResources();

		/// <summary>
		/// Libera recursos unmanaged (padrão C#)
		/// </summary>
		protected abstract void ClearUnmanagedResources();

		/// <summary>
		/// Indica se o objeto está disposed
		/// </summary>
		public virtual bool IsDisposed {
			get {
				return this.disposed;
			}
		}

		/// <summary>
		/// Libera os recursos que o objeto implementa.
		/// </summary>
		public virtual void Dispose() {
			// Dispose of unmanaged resources.
			Dispose(true);
			// Suppress finalization.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Desaloca o objeto e libera recursos unmanaged (padrão C#)
		/// </summary>
		~Disposable() {
			// Runs from the finalizer, so only unmanaged cleanup happens; managed objects may
			// already be collected.
			Dispose(false);
		}

		/// <summary>
		/// Libera os recursos que o objeto implementa.
		/// </summary>
		/// <param name="disposing">Indica se os recursos managed devem ser liberados</param>
		protected void Dispose(bool disposing) {
			// The flag makes repeated Dispose calls, or a finalizer after Dispose, a no-op.
			if (!disposed) {
				// If disposing equals true, dispose all managed 
				// and unmanaged resources
				if (disposing) {
					// Dispose managed resources.
					ClearManagedResources();
				}

				// Call the appropriate methods to clean up 
				// unmanaged resources here.
				ClearUnmanagedResources();

				// Note disposing has been done.
				disposed = true;
			}
		}

	}
}
