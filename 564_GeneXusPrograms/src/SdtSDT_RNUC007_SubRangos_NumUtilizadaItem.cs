/*
 * Holds a single 64-bit number and carries it between GeneXus code, XML or SOAP and JSON, using
 * the element and key name Numeroutilizado in each form. Program code uses the context
 * constructor. The parameterless constructor is there for the XML serializer and sets nothing.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.RNUC007.SubRangos.NumUtilizadaItem")]
   [XmlType(TypeName="SDT.RNUC007.SubRangos.NumUtilizadaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_RNUC007_SubRangos_NumUtilizadaItem : GxUserType
   {
      public SdtSDT_RNUC007_SubRangos_NumUtilizadaItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_RNUC007_SubRangos_NumUtilizadaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared table on the first call. The Hashtable indexer returns null for a key
      /// it lacks, so the cast yields null instead of throwing.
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

      public override void ToJSON( bool includeState)
      {
         // The value is always written, even when it is still 0, because a long has no empty
         // state.
         AddObjectProperty("Numeroutilizado", gxTpr_Numeroutilizado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Numeroutilizado" )]
      [XmlElement(ElementName="Numeroutilizado"  )]
      public long gxTpr_Numeroutilizado
      {
         get {
            return gxTv_SdtSDT_RNUC007_SubRangos_NumUtilizadaItem_Numeroutilizado ;
         }
         set {
            gxTv_SdtSDT_RNUC007_SubRangos_NumUtilizadaItem_Numeroutilizado = value;
            SetDirty("Numeroutilizado");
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
      private static Hashtable mapper;
      protected long gxTv_SdtSDT_RNUC007_SubRangos_NumUtilizadaItem_Numeroutilizado ;
      #endregion
   }
}
