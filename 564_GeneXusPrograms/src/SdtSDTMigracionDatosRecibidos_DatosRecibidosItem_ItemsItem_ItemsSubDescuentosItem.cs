/*
 * Holds one entry of a nested list in the SDTMigracionDatosRecibidos structure, with one decimal
 * amount and two short members. XmlSerializer, SOAP and the JSON writer all reach the members
 * through their gxTpr_ properties. Each setter stores the value and then calls SetDirty so the
 * GxUserType base knows the member was assigned. Every member is a value type, so a new object
 * holds zeros and nothing needs initializing.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsSubDescuentosItem")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos.DatosRecibidosItem.ItemsItem.ItemsSubDescuentosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem : GxUserType
   {
      /// <summary>
      /// Nothing is assigned here, because the decimal and both shorts already default to 0 and
      /// there are no strings to turn from null into empty.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem( IGxContext context )
      {
         this.context = context;
         // initialize is empty in this class, so this constructor in effect only stores the
         // context.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The static, private table is created on first use and never filled in this class. Every
         // lookup therefore returns null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Both overloads give identical output, because the bool overload ignores includeState.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // All three members are always emitted, in this order, including zero values such as an
         // EntIteSubDscMonto of 0.
         AddObjectProperty("EntIteSubDscMonto", gxTpr_Entitesubdscmonto, false);
         AddObjectProperty("EntIteSubDscSecuencial", gxTpr_Entitesubdscsecuencial, false);
         AddObjectProperty("EntIteSubDscTipo", gxTpr_Entitesubdsctipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EntIteSubDscMonto" )]
      [XmlElement(ElementName="EntIteSubDscMonto"  )]
      public decimal gxTpr_Entitesubdscmonto
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem_Entitesubdscmonto ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem_Entitesubdscmonto = value;
            // The dirty key is the lowercase form Entitesubdscmonto, not the EntIteSubDscMonto
            // used for XML and JSON.
            SetDirty("Entitesubdscmonto");
         }
      }

      [SoapElement(ElementName="EntIteSubDscSecuencial" )]
      [XmlElement(ElementName="EntIteSubDscSecuencial"  )]
      public short gxTpr_Entitesubdscsecuencial
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem_Entitesubdscsecuencial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem_Entitesubdscsecuencial = value;
            SetDirty("Entitesubdscsecuencial");
         }
      }

      [SoapElement(ElementName="EntIteSubDscTipo" )]
      [XmlElement(ElementName="EntIteSubDscTipo"  )]
      public short gxTpr_Entitesubdsctipo
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem_Entitesubdsctipo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem_Entitesubdsctipo = value;
            SetDirty("Entitesubdsctipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset. Calling it on an existing object leaves all three members as they
      /// are instead of zeroing them.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem_Entitesubdscmonto ;
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem_Entitesubdscsecuencial ;
      /// <summary>
      /// A short, so it can hold -32768 to 32767. It starts at 0, like the other members.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosRecibidos_DatosRecibidosItem_ItemsItem_ItemsSubDescuentosItem_Entitesubdsctipo ;
      #endregion
   }
}
