// Stand-in for the GeneXus runtime (see shared/design.md): the switches a cursor helper may override
// for batched updates and offline synchronization. This runtime runs every statement at once and keeps
// no offline copy, so the helpers' answers are taken as given and change nothing.
namespace GeneXus.Data.NTier
{
	public abstract partial class DataStoreHelperBase
	{
		/// <summary>Whether the helper's updates may be gathered in batches.</summary>
		public virtual bool UpdateBatches() => false;

		/// <summary>Whether the helper's tables take part in offline synchronization.</summary>
		public virtual bool IsSynchronizingRequired() => false;
	}
}
