/*
 * Holds two short values, TentativasMin and TentativasMax, as a serializable record whose XML and
 * SOAP names come from attributes and whose JSON keys come from ToJSON. Each setter stores its
 * value and passes the member name to SetDirty. Both values start at 0.
 */
using System;
using GeneXus.Data;
using GeneXus.Encryption;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
namespace GeneXus.Programs.funcionalidades {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="SDTParametrosBloquearUsuario")]
   [XmlType(TypeName="SDTParametrosBloquearUsuario" , Namespace="")]
   [Serializable]
   public class SdtSDTParametrosBloquearUsuario : GxUserType
   {
      /// <summary>
      /// Leaves both fields at their default of 0; there are no strings to initialise.
      /// </summary>
      public SdtSDTParametrosBloquearUsuario( )
      {
      }

      public SdtSDTParametrosBloquearUsuario( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Created lazily and never filled in this class, so JsonMap returns null for every key.
      /// </summary>
      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes the two counts under the same names as their XmlElement attributes; includeState is
      /// not read.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("TentativasMin", gxTpr_Tentativasmin, false);
         AddObjectProperty("TentativasMax", gxTpr_Tentativasmax, false);
         return  ;
      }

      [SoapElement(ElementName="TentativasMin")]
      [XmlElement(ElementName="TentativasMin")]
      public short gxTpr_Tentativasmin
      {
         get {
            return gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmin ;
         }

         set {
            gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmin = value;
            SetDirty("Tentativasmin");
         }

      }

      [SoapElement(ElementName="TentativasMax")]
      [XmlElement(ElementName="TentativasMax")]
      public short gxTpr_Tentativasmax
      {
         get {
            return gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmax ;
         }

         set {
            gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmax = value;
            SetDirty("Tentativasmax");
         }

      }

      /// <summary>
      /// Has nothing to set, since both fields are shorts that already default to 0; the context
      /// constructor still calls it.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      protected short gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmin;

      protected short gxTv_SdtSDTParametrosBloquearUsuario_Tentativasmax;

   }

}
