/*
 * Holds one entry of a nested list inside the SDTMigracionDatosRecibidos structure: two strings
 * and one short, exposed through gxTpr_ properties that the XML, SOAP and JSON layers read and
 * write. Each setter stores the value in its protected backing field and then calls SetDirty with
 * a lowercase key, so the GxUserType base can tell assigned members from untouched ones. ToJSON
 * emits the three members under the same mixed-case names the XmlElement attributes use. Both
 * constructors leave the strings as empty strings rather than null, and the short starts at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsCodigosItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsCodigosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It sets the strings directly
      /// instead of calling initialize, so no context is attached and nothing is marked dirty.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodcodigo = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodtipcodigo = "";
      }

      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem( IGxContext context )
      {
         this.context = context;
         // initialize writes the backing fields directly, so a freshly built object starts with no
         // dirty members.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is private and static, so one table is shared by every instance. Nothing in this
         // class adds keys, so the Hashtable indexer finds no entry and the method returns null
         // for any value.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // This overload always passes true, but the bool overload below never reads the flag, so
         // both overloads produce the same output.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Members are added in this fixed order. The JSON names differ in case from the SetDirty
         // keys (EntIteCodCodigo versus Entitecodcodigo), so renaming one does not rename the
         // other.
         AddObjectProperty("EntIteCodCodigo", gxTpr_Entitecodcodigo, false);
         AddObjectProperty("EntIteCodSecuencial", gxTpr_Entitecodsecuencial, false);
         AddObjectProperty("EntIteCodTipCodigo", gxTpr_Entitecodtipcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EntIteCodCodigo" )]
      [XmlElement(ElementName="EntIteCodCodigo"  )]
      public string gxTpr_Entitecodcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodcodigo = value;
            // Only assignments through this setter mark the member dirty. The constructors and
            // initialize write the field directly.
            SetDirty("Entitecodcodigo");
         }
      }

      [SoapElement(ElementName="EntIteCodSecuencial" )]
      [XmlElement(ElementName="EntIteCodSecuencial"  )]
      public short gxTpr_Entitecodsecuencial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodsecuencial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodsecuencial = value;
            SetDirty("Entitecodsecuencial");
         }
      }

      [SoapElement(ElementName="EntIteCodTipCodigo" )]
      [XmlElement(ElementName="EntIteCodTipCodigo"  )]
      public string gxTpr_Entitecodtipcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodtipcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodtipcodigo = value;
            SetDirty("Entitecodtipcodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodcodigo = "";
         gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodtipcodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodcodigo ;
      /// <summary>
      /// Neither constructor sets this field, so it keeps the default of 0 until it is assigned.
      /// Its values are limited to the short range, -32768 to 32767.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodsecuencial ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsCodigosItem_Entitecodtipcodigo ;
      #endregion
   }
}
