/*
 * Wraps a single string, EmpRuc, for XML, SOAP and JSON transfer, and keeps it non-null from
 * construction on. The parameterless constructor sets it to an empty string directly; the context
 * constructor does so through initialize. Assigning it through the property also records a
 * SetDirty mark under the key Empruc.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTPermissaoMigrar")]
   [XmlType(TypeName="SDTPermissaoMigrar" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTPermissaoMigrar : GxUserType
   {
      public SdtSDTPermissaoMigrar( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTPermissaoMigrar_Empruc = "";
      }

      public SdtSDTPermissaoMigrar( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created lazily and shared by all instances. Nothing in this class
      /// fills it, so any lookup returns null.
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
         // The value is always emitted, so an unset value appears as an empty string instead of
         // being left out.
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTPermissaoMigrar_Empruc ;
         }
         set {
            gxTv_SdtSDTPermissaoMigrar_Empruc = value;
            SetDirty("Empruc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTPermissaoMigrar_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTPermissaoMigrar_Empruc ;
      #endregion
   }
}
