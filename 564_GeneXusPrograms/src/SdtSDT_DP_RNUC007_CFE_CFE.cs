/*
 * Wraps a single 64-bit number, CFENumero, in a record whose XML root and type name is just "CFE"
 * with no namespace. The setter reports the change to SetDirty, and ToJSON sends the number on as
 * its only entry.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The wire name "CFE" differs from the class name, and another type that used the same XML name
   /// would clash with it.
   /// </summary>
   [XmlRoot(ElementName="CFE")]
   [XmlType(TypeName="CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_DP_RNUC007_CFE_CFE : GxUserType
   {
      public SdtSDT_DP_RNUC007_CFE_CFE( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize sets nothing here, so both constructors leave CFENumero at zero and differ only
      /// in whether a context is stored.
      /// </summary>
      public SdtSDT_DP_RNUC007_CFE_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The map is never filled in this class, so lookups return null for any non-null key.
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
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public long gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDT_DP_RNUC007_CFE_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDT_DP_RNUC007_CFE_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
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
      protected long gxTv_SdtSDT_DP_RNUC007_CFE_CFE_Cfenumero ;
      #endregion
   }
}
