// Stand-in for the GeneXus runtime: the business components. A business component's SDT
// (SdtX : GxSilentTrnSdt) is bound to its transaction class (x_bc : IGxSilentTrn), which loads,
// checks and saves the SDT's members; this base hands the SDT's calls on to it.
using System;
using System.Collections;
using GeneXus.Application;

namespace GeneXus.Utils
{
	/// <summary>The transaction class of a business component (x_bc).</summary>
	public partial interface IGxSilentTrn
	{
		IGxContext context { get; set; }
		void LoadKey(object[] key);
		void Load();
		void Save();
		void Check();
		int Errors();
		msglist GetMessages();
		string GetMode();
		void SetMode(string mode);
		void SetSDT(GxSilentTrnSdt sdt, short sdtToBc);
	}

	[Serializable]
	public partial class GxSilentTrnSdt : GxUserType
	{
		[NonSerialized] IGxSilentTrn trn;

		public GxSilentTrnSdt()
		{
		}

		public GxSilentTrnSdt(IGxContext context)
		{
			this.context = context;
		}

		/// <summary>The SDT of the business component of that name (class Sdt&lt;name&gt;), bound to its transaction.</summary>
		public static GxSilentTrnSdt Create(string name, string ns, IGxContext context)
		{
			Type t = CollectionUtils.FindType((string.IsNullOrEmpty(ns) ? "" : ns + ".") + "Sdt" + name, null);
			return t != null && typeof(GxSilentTrnSdt).IsAssignableFrom(t) ? (GxSilentTrnSdt)JsonValues.Create(t, context) : new GxSilentTrnSdt(context);
		}

		public virtual IGxSilentTrn getTransaction() => trn;

		public void setTransaction(IGxSilentTrn transaction) => trn = transaction;

		IGxSilentTrn Trn
		{
			get {
				IGxSilentTrn t = getTransaction();
				if (t == null)
					throw new InvalidOperationException(GetType().Name + " is bound to no business component");
				return t;
			}
		}

		public virtual void Load() => Trn.Load();

		public virtual void Save() => Trn.Save();

		public virtual void Check() => Trn.Check();

		public virtual void Delete()
		{
			Trn.SetMode("DLT");
			Trn.Save();
		}

		/// <summary>Whether the last operation went without errors (an SDT bound to no component never succeeds).</summary>
		public virtual bool Success() => getTransaction() != null && getTransaction().Errors() == 0;

		public virtual bool Fail() => !Success();

		/// <summary>The messages of the last operation (msglist enumerates them as SdtMessages_Message).</summary>
		public virtual GXBaseCollection<SdtMessages_Message> GetMessages()
		{
			GXBaseCollection<SdtMessages_Message> messages = new GXBaseCollection<SdtMessages_Message>(context, "Message", "GeneXus");
			if (getTransaction() != null)
				messages.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(msglist), getTransaction().GetMessages());
			return messages;
		}

		/// <summary>What the component allows (AllowInsert, AllowUpdate, AllowDelete...); the SDT of a component lists it.</summary>
		public virtual GXProperties GetMetadata() => new GXProperties();
	}
}
