/*
 * Carries six values as a GeneXus structured type serialized under SDTInfoRedis.Persistence. For
 * each of the Aof and Rdb groups there are two bool flags and a short seconds count. Setters store
 * the value and report the change through SetDirty, and ToJSON writes all six. The two
 * constructors differ only in whether a context is attached, because initialize assigns nothing
 * and bools and shorts start at false and 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInfoRedis.Persistence")]
   [XmlType(TypeName="SDTInfoRedis.Persistence" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInfoRedis_Persistence : GxUserType
   {
      public SdtSDTInfoRedis_Persistence( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the supplied context for the GxUserType base. The fields stay false and 0 because
      /// initialize is empty.
      /// </summary>
      public SdtSDTInfoRedis_Persistence( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on first call. Nothing here populates it, so the result is
      /// null for any non-null key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits every field regardless of includeState, in a fixed order: the three Aof values, then
      /// the three Rdb values. A false flag or a zero count is still written, never omitted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Aofactive", gxTpr_Aofactive, false);
         AddObjectProperty("Aofrunning", gxTpr_Aofrunning, false);
         AddObjectProperty("Aofrunseconds", gxTpr_Aofrunseconds, false);
         AddObjectProperty("Rdbactive", gxTpr_Rdbactive, false);
         AddObjectProperty("Rdbrunning", gxTpr_Rdbrunning, false);
         AddObjectProperty("Rdbrunseconds", gxTpr_Rdbrunseconds, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Aofactive" )]
      [XmlElement(ElementName="Aofactive"  )]
      public bool gxTpr_Aofactive
      {
         get {
            return gxTv_SdtSDTInfoRedis_Persistence_Aofactive ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Persistence_Aofactive = value;
            SetDirty("Aofactive");
         }
      }

      [SoapElement(ElementName="Aofrunning" )]
      [XmlElement(ElementName="Aofrunning"  )]
      public bool gxTpr_Aofrunning
      {
         get {
            return gxTv_SdtSDTInfoRedis_Persistence_Aofrunning ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Persistence_Aofrunning = value;
            SetDirty("Aofrunning");
         }
      }

      /// <summary>
      /// Short storage limits the count to -32768..32767. An int outside that range needs an
      /// explicit cast that wraps in an unchecked context, so 32768 would become -32768.
      /// </summary>
      [SoapElement(ElementName="Aofrunseconds" )]
      [XmlElement(ElementName="Aofrunseconds"  )]
      public short gxTpr_Aofrunseconds
      {
         get {
            return gxTv_SdtSDTInfoRedis_Persistence_Aofrunseconds ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Persistence_Aofrunseconds = value;
            SetDirty("Aofrunseconds");
         }
      }

      [SoapElement(ElementName="Rdbactive" )]
      [XmlElement(ElementName="Rdbactive"  )]
      public bool gxTpr_Rdbactive
      {
         get {
            return gxTv_SdtSDTInfoRedis_Persistence_Rdbactive ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Persistence_Rdbactive = value;
            SetDirty("Rdbactive");
         }
      }

      [SoapElement(ElementName="Rdbrunning" )]
      [XmlElement(ElementName="Rdbrunning"  )]
      public bool gxTpr_Rdbrunning
      {
         get {
            return gxTv_SdtSDTInfoRedis_Persistence_Rdbrunning ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Persistence_Rdbrunning = value;
            SetDirty("Rdbrunning");
         }
      }

      /// <summary>
      /// Has the same -32768 to 32767 range and wrap-around behaviour as Aofrunseconds.
      /// </summary>
      [SoapElement(ElementName="Rdbrunseconds" )]
      [XmlElement(ElementName="Rdbrunseconds"  )]
      public short gxTpr_Rdbrunseconds
      {
         get {
            return gxTv_SdtSDTInfoRedis_Persistence_Rdbrunseconds ;
         }
         set {
            gxTv_SdtSDTInfoRedis_Persistence_Rdbrunseconds = value;
            SetDirty("Rdbrunseconds");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by every instance of this class; only JsonMap reads or creates it.
      /// </summary>
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTInfoRedis_Persistence_Aofactive ;
      protected bool gxTv_SdtSDTInfoRedis_Persistence_Aofrunning ;
      protected short gxTv_SdtSDTInfoRedis_Persistence_Aofrunseconds ;
      protected bool gxTv_SdtSDTInfoRedis_Persistence_Rdbactive ;
      protected bool gxTv_SdtSDTInfoRedis_Persistence_Rdbrunning ;
      protected short gxTv_SdtSDTInfoRedis_Persistence_Rdbrunseconds ;
      #endregion
   }
}
