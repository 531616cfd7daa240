/*
 * Holds two nested objects, Campos and Empresa, plus a string Msddsc and a short MsgCod, under the
 * XML root SDTDIG017Saida. Campos and Empresa start null and are created on the first read of
 * their properties with this object's context, so a caller can fill them without constructing them
 * first. ToJSON writes Campos and Empresa only when their fields are already set but always writes
 * Msddsc and MsgCod, so an untouched object serializes as just those two entries. Msddsc starts as
 * "" in both constructors.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG017Saida")]
   [XmlType(TypeName="SDTDIG017Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG017Saida : GxUserType
   {
      public SdtSDTDIG017Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG017Saida_Msddsc = "";
      }

      public SdtSDTDIG017Saida( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
         // Both nested checks read the fields, not the properties, because the property getters
         // would create empty children and make them appear in the output.
         if ( gxTv_SdtSDTDIG017Saida_Campos != null )
         {
            AddObjectProperty("Campos", gxTv_SdtSDTDIG017Saida_Campos, false);
         }
         if ( gxTv_SdtSDTDIG017Saida_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTDIG017Saida_Empresa, false);
         }
         // Msddsc is written even when empty and MsgCod even when 0, so the presence of the key
         // does not show whether a caller set it.
         AddObjectProperty("Msddsc", gxTpr_Msddsc, false);
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Campos" )]
      [XmlElement(ElementName="Campos"  )]
      public SdtSDTDIG017Saida_Campos gxTpr_Campos
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Campos == null )
            {
               // The created Campos is stored in the field, so later reads return the same
               // instance and edits made through it are kept.
               gxTv_SdtSDTDIG017Saida_Campos = new SdtSDTDIG017Saida_Campos(context);
            }
            return gxTv_SdtSDTDIG017Saida_Campos ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Campos = value;
            SetDirty("Campos");
         }
      }

      [SoapElement(ElementName="Empresa" )]
      [XmlElement(ElementName="Empresa"  )]
      public SdtSDTDIG017Saida_Empresa gxTpr_Empresa
      {
         get {
            if ( gxTv_SdtSDTDIG017Saida_Empresa == null )
            {
               gxTv_SdtSDTDIG017Saida_Empresa = new SdtSDTDIG017Saida_Empresa(context);
            }
            return gxTv_SdtSDTDIG017Saida_Empresa ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Empresa = value;
            SetDirty("Empresa");
         }
      }

      [SoapElement(ElementName="Msddsc" )]
      [XmlElement(ElementName="Msddsc"  )]
      public string gxTpr_Msddsc
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Msddsc ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Msddsc = value;
            SetDirty("Msddsc");
         }
      }

      /// <summary>
      /// MsgCod is a short that starts at 0, so any code assigned here must fit in −32768..32767.
      /// </summary>
      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTDIG017Saida_Msgcod ;
         }
         set {
            gxTv_SdtSDTDIG017Saida_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG017Saida_Msddsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTDIG017Saida_Campos gxTv_SdtSDTDIG017Saida_Campos=null ;
      protected SdtSDTDIG017Saida_Empresa gxTv_SdtSDTDIG017Saida_Empresa=null ;
      protected string gxTv_SdtSDTDIG017Saida_Msddsc ;
      protected short gxTv_SdtSDTDIG017Saida_Msgcod ;
      #endregion
   }
}
