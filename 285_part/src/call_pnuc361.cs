/*
 * Serves as a console entry point that turns up to twelve positional command-line arguments into
 * typed values and hands them to the execute method of the GeneXus.Programs.apnuc361 type in the
 * pnuc361 assembly. Even positions are read as booleans and odd positions as strings, with false
 * or an empty string used for any argument not given. The values are packed, in the same
 * positions, into an object array. Before the call, the application is initialised with the loaded
 * type, a ModelContext is built from it, and a wrapper instance created with that context is
 * stored as the real main program.
 */
using System;
using com.genexus;
using GeneXus.Utils;
using System.Reflection;
using System.Runtime.Caching;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.Management;
using GeneXus.Messages;
public class call_pnuc361
{
	[STAThread]
	public static void Main( string[] args )
	{
		// Slots pair up as a boolean followed by a string, and the numbers inside the names do not
		// follow slot order; for example AV25 is slot 2 and AV27 is slot 1.
		bool AV24Usuario_IdentificacionId1MasterAplica = false ;
		string AV27Usuario_IdentificacionId2MasterAplica = "" ;
		bool AV25Usuario_IdentificacionId1authAplica = false ;
		string AV28Usuario_IdentificacionId2authAplica = "" ;
		bool AV26Usuario_IdentificacionPHPAplica = false ;
		string AV29Usuario_IdentificacionPHPAplica = "" ;
		bool AV39Usuario_IdentificacionId1MasterEmite = false ;
		string AV40Usuario_IdentificacionId2MasterEmite = "" ;
		bool AV41Usuario_IdentificacionId1authEmite = false ;
		string AV42Usuario_IdentificacionId2authEmite = "" ;
		bool AV43Usuario_IdentificacionPHPEmite = false ;
		string AV44Usuario_IdentificacionPHPEmite = "" ;
		// Each test of an index against args.Length keeps a short argument list from throwing; for
		// example, two arguments fill slots 0 and 1 and leave slots 2 to 11 at false or an empty
		// string.
		if ( 0 < args.Length ) {AV24Usuario_IdentificacionId1MasterAplica = (bool) (GeneXus.Utils.BooleanUtil.Val(args[0])) ;}
		else {AV24Usuario_IdentificacionId1MasterAplica = false ;}
		if ( 1 < args.Length ) {AV27Usuario_IdentificacionId2MasterAplica = args[1] ;}
		else {AV27Usuario_IdentificacionId2MasterAplica = "" ;}
		if ( 2 < args.Length ) {AV25Usuario_IdentificacionId1authAplica = (bool) (GeneXus.Utils.BooleanUtil.Val(args[2])) ;}
		else {AV25Usuario_IdentificacionId1authAplica = false ;}
		if ( 3 < args.Length ) {AV28Usuario_IdentificacionId2authAplica = args[3] ;}
		else {AV28Usuario_IdentificacionId2authAplica = "" ;}
		if ( 4 < args.Length ) {AV26Usuario_IdentificacionPHPAplica = (bool) (GeneXus.Utils.BooleanUtil.Val(args[4])) ;}
		else {AV26Usuario_IdentificacionPHPAplica = false ;}
		if ( 5 < args.Length ) {AV29Usuario_IdentificacionPHPAplica = args[5] ;}
		else {AV29Usuario_IdentificacionPHPAplica = "" ;}
		if ( 6 < args.Length ) {AV39Usuario_IdentificacionId1MasterEmite = (bool) (GeneXus.Utils.BooleanUtil.Val(args[6])) ;}
		else {AV39Usuario_IdentificacionId1MasterEmite = false ;}
		if ( 7 < args.Length ) {AV40Usuario_IdentificacionId2MasterEmite = args[7] ;}
		else {AV40Usuario_IdentificacionId2MasterEmite = "" ;}
		if ( 8 < args.Length ) {AV41Usuario_IdentificacionId1authEmite = (bool) (GeneXus.Utils.BooleanUtil.Val(args[8])) ;}
		else {AV41Usuario_IdentificacionId1authEmite = false ;}
		if ( 9 < args.Length ) {AV42Usuario_IdentificacionId2authEmite = args[9] ;}
		else {AV42Usuario_IdentificacionId2authEmite = "" ;}
		if ( 10 < args.Length ) {AV43Usuario_IdentificacionPHPEmite = (bool) (GeneXus.Utils.BooleanUtil.Val(args[10])) ;}
		else {AV43Usuario_IdentificacionPHPEmite = false ;}
		if ( 11 < args.Length ) {AV44Usuario_IdentificacionPHPEmite = args[11] ;}
		else {AV44Usuario_IdentificacionPHPEmite = "" ;}
		// Indexes here match the command-line positions, so the order passed to execute is the
		// order given on the command line; the booleans are boxed into the object array.
		Object[] args_clone = (Object[]) new Object[12] ;
		args_clone[0] = AV24Usuario_IdentificacionId1MasterAplica ;
		args_clone[1] = AV27Usuario_IdentificacionId2MasterAplica ;
		args_clone[2] = AV25Usuario_IdentificacionId1authAplica ;
		args_clone[3] = AV28Usuario_IdentificacionId2authAplica ;
		args_clone[4] = AV26Usuario_IdentificacionPHPAplica ;
		args_clone[5] = AV29Usuario_IdentificacionPHPAplica ;
		args_clone[6] = AV39Usuario_IdentificacionId1MasterEmite ;
		args_clone[7] = AV40Usuario_IdentificacionId2MasterEmite ;
		args_clone[8] = AV41Usuario_IdentificacionId1authEmite ;
		args_clone[9] = AV42Usuario_IdentificacionId2authEmite ;
		args_clone[10] = AV43Usuario_IdentificacionPHPEmite ;
		args_clone[11] = AV44Usuario_IdentificacionPHPEmite ;
		String cClassName = "pnuc361" ;
		Type classType = Assembly.Load( cClassName ).GetType( "GeneXus.Programs.apnuc361") ;
		java.lang.Class cls = java.lang.Class.FromType(classType);
		com.genexus.Application.init(cls);
		com.genexus.ModelContext context = new com.genexus.ModelContext( cls );
		// The wrapper gets the same -1 and context arguments that Execute passes to apnuc361.
		Object cmpContext = GeneXus.Metadata.ClassLoader.GetInstance( cClassName , "GeneXus.Programs.apnuc361_wrapper", new Object[] {-1, context} );
		com.genexus.Application.realMainProgram = cmpContext ;
		GeneXus.Metadata.ClassLoader.Execute( cClassName , "GeneXus.Programs.apnuc361", new Object[] {-1, context} , "execute", args_clone);
	}
}
