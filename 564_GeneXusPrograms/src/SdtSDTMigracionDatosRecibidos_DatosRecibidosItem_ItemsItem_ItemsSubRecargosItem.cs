/*
 * Holds one entry of a nested list in the SDTMigracionDatosRecibidos structure: a decimal amount
 * plus two short members. The gxTpr_ properties are the single path XmlSerializer, SOAP and ToJSON
 * use to reach the protected fields. Each setter also calls SetDirty so that GxUserType can track
 * assignments. There are no strings, so new instances need no setup and read as 0 throughout.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsSubRecargosItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsSubRecargosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem : GxUserType
   {
      /// <summary>
      /// This parameterless constructor exists for XmlSerializer. It has nothing to set, because
      /// every member is a value type that defaults to 0.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem( IGxContext context )
      {
         this.context = context;
         // initialize does nothing here, so the only effect is storing the context.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is private and static and is only ever created, never populated. The cast of the
         // missing entry yields null for any key.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // The true passed here makes no difference, since the bool overload does not use
         // includeState.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Zero values are still written, so a fresh object serializes as three properties that
         // are all 0.
         AddObjectProperty("EntIteSubRcgMonto", gxTpr_Entitesubrcgmonto, false);
         AddObjectProperty("EntIteSubRcgSecuencial", gxTpr_Entitesubrcgsecuencial, false);
         AddObjectProperty("EntIteSubRcgTipo", gxTpr_Entitesubrcgtipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EntIteSubRcgMonto" )]
      [XmlElement(ElementName="EntIteSubRcgMonto"  )]
      public decimal gxTpr_Entitesubrcgmonto
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem_Entitesubrcgmonto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem_Entitesubrcgmonto = value;
            // Writing the field alone would not record the change. SetDirty with the lowercase key
            // Entitesubrcgmonto is what tells the base the member was set.
            SetDirty("Entitesubrcgmonto");
         }
      }

      [SoapElement(ElementName="EntIteSubRcgSecuencial" )]
      [XmlElement(ElementName="EntIteSubRcgSecuencial"  )]
      public short gxTpr_Entitesubrcgsecuencial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem_Entitesubrcgsecuencial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem_Entitesubrcgsecuencial = value;
            SetDirty("Entitesubrcgsecuencial");
         }
      }

      [SoapElement(ElementName="EntIteSubRcgTipo" )]
      [XmlElement(ElementName="EntIteSubRcgTipo"  )]
      public short gxTpr_Entitesubrcgtipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem_Entitesubrcgtipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem_Entitesubrcgtipo = value;
            SetDirty("Entitesubrcgtipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empty. It is kept so that the context constructor can call it, and it does not zero the
      /// members of an object already in use.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem_Entitesubrcgmonto ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem_Entitesubrcgsecuencial ;
      /// <summary>
      /// Holds any short, -32768 to 32767. It defaults to 0, since nothing in this class assigns
      /// it.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubRecargosItem_Entitesubrcgtipo ;
      #endregion
   }
}
