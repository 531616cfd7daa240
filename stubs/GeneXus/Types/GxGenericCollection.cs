// Stand-in for the GeneXus runtime: the data-contract wrappers that the REST services serialize in
// place of the SDTs (each generated SdtX_RESTInterface wraps one SdtX) and their collections.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	/// <summary>A wrapper of an SDT; the generated subclass lists the members to send.</summary>
	[DataContract]
	public partial class GxGenericCollectionItem<T> : IGxGenericCollectionItem where T : GxUserType
	{
		public GxGenericCollectionItem()
		{
		}

		public GxGenericCollectionItem(T psdt)
		{
			Sdt = psdt;
		}

		public T Sdt { get; set; }

		/// <summary>The context of the wrapped SDT (its dates are written the way it says).</summary>
		protected IGxContext context => Sdt?.context;

		GxUserType IGxGenericCollectionItem.Sdt => Sdt;
	}

	internal interface IGxGenericCollectionItem
	{
		GxUserType Sdt { get; }
	}

	/// <summary>The wrappers of the items of a collection (or the simple values themselves).</summary>
	public partial class GxGenericCollection<T> : List<T>
	{
		public GxGenericCollection()
		{
		}

		/// <summary>One wrapper per item, built by the wrapper's constructor that takes the item.</summary>
		public GxGenericCollection(IGxCollection collection)
		{
			for (int i = 1; i <= collection.Count; i++)
			{
				object item = collection.Item(i);
				Add(item is T ? (T)item : (T)Activator.CreateInstance(typeof(T), item));
			}
		}

		/// <summary>Replaces the items of the collection with the wrapped items.</summary>
		public void LoadCollection(IGxCollection collection)
		{
			collection.Clear();
			foreach (T item in this)
				collection.Add(item is IGxGenericCollectionItem ? ((IGxGenericCollectionItem)item).Sdt : (object)item, 0);
		}
	}

	/// <summary>How a REST service writes this type's JSON ("default", "wrapped").</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class GxJsonSerializationAttribute : Attribute
	{
		public GxJsonSerializationAttribute(string mode)
		{
			Mode = mode;
		}

		public string Mode { get; }
	}

	/// <summary>A REST service writes this type's JSON without the wrapping object.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class GxUnWrappedJsonAttribute : Attribute
	{
	}

	/// <summary>The name of this type's JSON member in its parent.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class GxJsonNameAttribute : Attribute
	{
		public GxJsonNameAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	/// <summary>A member that a REST service receives as an uploaded file.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class GxUploadAttribute : Attribute
	{
	}
}
