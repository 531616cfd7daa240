/*
 * A record of five request values: a string Dominio, a bool flag, a short nroLoteReceptores, a
 * long ParVersaoSincInHouse and a string PK. It serializes to XML through the XmlElement names and
 * to JSON through ToJSON, using the same names in both. Setters record changes through SetDirty
 * under keys spelled differently from those names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTComunicacionMigrate.Datos")]
   [XmlType(TypeName="SDTComunicacionMigrate.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTComunicacionMigrate_Datos : GxUserType
   {
      /// <summary>
      /// Only the two strings need values here; the bool, short and long already default to false,
      /// 0 and 0.
      /// </summary>
      public SdtSDTComunicacionMigrate_Datos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTComunicacionMigrate_Datos_Dominio = "";
         gxTv_SdtSDTComunicacionMigrate_Datos_Pk = "";
      }

      public SdtSDTComunicacionMigrate_Datos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for any non-null key, because the lazily created static table is never filled
      /// in this class.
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
      /// The JSON names keep their exact casing, including the lower-case nroLoteReceptores and the
      /// all-capitals PK. Any reader matching these names must use the same spelling.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Dominio", gxTpr_Dominio, false);
         AddObjectProperty("Iscargainicialreceptores", gxTpr_Iscargainicialreceptores, false);
         AddObjectProperty("nroLoteReceptores", gxTpr_Nrolotereceptores, false);
         AddObjectProperty("ParVersaoSincInHouse", gxTpr_Parversaosincinhouse, false);
         AddObjectProperty("PK", gxTpr_Pk, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Dominio" )]
      [XmlElement(ElementName="Dominio"  )]
      public string gxTpr_Dominio
      {
         get {
            return gxTv_SdtSDTComunicacionMigrate_Datos_Dominio ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrate_Datos_Dominio = value;
            SetDirty("Dominio");
         }
      }

      [SoapElement(ElementName="Iscargainicialreceptores" )]
      [XmlElement(ElementName="Iscargainicialreceptores"  )]
      public bool gxTpr_Iscargainicialreceptores
      {
         get {
            return gxTv_SdtSDTComunicacionMigrate_Datos_Iscargainicialreceptores ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrate_Datos_Iscargainicialreceptores = value;
            SetDirty("Iscargainicialreceptores");
         }
      }

      /// <summary>
      /// The element name is nroLoteReceptores, but the dirty key is "Nrolotereceptores". Matching
      /// on either requires that exact spelling.
      /// </summary>
      [SoapElement(ElementName="nroLoteReceptores" )]
      [XmlElement(ElementName="nroLoteReceptores"  )]
      public short gxTpr_Nrolotereceptores
      {
         get {
            return gxTv_SdtSDTComunicacionMigrate_Datos_Nrolotereceptores ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrate_Datos_Nrolotereceptores = value;
            SetDirty("Nrolotereceptores");
         }
      }

      /// <summary>
      /// A long, so values past the int range, such as 3000000000, are kept without overflow.
      /// </summary>
      [SoapElement(ElementName="ParVersaoSincInHouse" )]
      [XmlElement(ElementName="ParVersaoSincInHouse"  )]
      public long gxTpr_Parversaosincinhouse
      {
         get {
            return gxTv_SdtSDTComunicacionMigrate_Datos_Parversaosincinhouse ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrate_Datos_Parversaosincinhouse = value;
            SetDirty("Parversaosincinhouse");
         }
      }

      [SoapElement(ElementName="PK" )]
      [XmlElement(ElementName="PK"  )]
      public string gxTpr_Pk
      {
         get {
            return gxTv_SdtSDTComunicacionMigrate_Datos_Pk ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrate_Datos_Pk = value;
            SetDirty("Pk");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Leaves the bool, short and long untouched, so on a reused instance they keep their last
      /// values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTComunicacionMigrate_Datos_Dominio = "";
         gxTv_SdtSDTComunicacionMigrate_Datos_Pk = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTComunicacionMigrate_Datos_Dominio ;
      protected bool gxTv_SdtSDTComunicacionMigrate_Datos_Iscargainicialreceptores ;
      protected short gxTv_SdtSDTComunicacionMigrate_Datos_Nrolotereceptores ;
      protected long gxTv_SdtSDTComunicacionMigrate_Datos_Parversaosincinhouse ;
      protected string gxTv_SdtSDTComunicacionMigrate_Datos_Pk ;
      #endregion
   }
}
