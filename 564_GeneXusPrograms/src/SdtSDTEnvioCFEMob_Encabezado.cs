/*
 * Holds two long codes, EmpCodigo and UsrCodigo, as a GeneXus structured type that both the
 * XML/SOAP serializer and the JSON writer read. Each property setter stores its value and then
 * passes the property name to SetDirty. ToJSON writes both codes on every call, so a code that was
 * never set comes out as 0 rather than being left out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMob.Encabezado")]
   [XmlType(TypeName="SDTEnvioCFEMob.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMob_Encabezado : GxUserType
   {
      public SdtSDTEnvioCFEMob_Encabezado( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Only this constructor stores a context before running initialize, which does nothing here;
      /// the parameterless one leaves context untouched for the serializer.
      /// </summary>
      public SdtSDTEnvioCFEMob_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The static table is built on first use and shared by every instance, but nothing here
         // adds entries, so the cast lookup returns null for every name.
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
         // JSON keys match the XmlElement names (EmpCodigo), not the SetDirty names (Empcodigo),
         // so renaming an element means changing both spots.
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("UsrCodigo", gxTpr_Usrcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_Encabezado_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_Encabezado_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="UsrCodigo" )]
      [XmlElement(ElementName="UsrCodigo"  )]
      public long gxTpr_Usrcodigo
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_Encabezado_Usrcodigo ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_Encabezado_Usrcodigo = value;
            SetDirty("Usrcodigo");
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
      protected long gxTv_SdtSDTEnvioCFEMob_Encabezado_Empcodigo ;
      protected long gxTv_SdtSDTEnvioCFEMob_Encabezado_Usrcodigo ;
      #endregion
   }
}
