/*
 * Binds positional SQL parameters for numbered cursors of a data store helper. setparameters30
 * switches on the cursor number, casts each element of parms and writes it to stmt at a 1-based
 * position. Any number its switch does not match is passed to setparameters60, which covers 60 to
 * 65. A nullable parameter takes two array slots: a bool flag followed by the value. When the flag
 * is true, setNull is called with a SQL type and the value slot is never read. Because of this,
 * array indexes and parameter positions drift apart, so callers must build parms in exactly the
 * order each case reads it.
 */
namespace GeneXus.Programs {
	public partial class pnuc203__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		/// <summary>
		/// Entry point for cursor numbers 30 to 59. Each case casts elements directly, so a wrongly
		/// typed or missing element throws InvalidCastException or IndexOutOfRangeException instead
		/// of being bound.
		/// </summary>
		public void setparameters30(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms )
		{
			switch ( cursor )
			{
				// One string at position 1, with no null flag, so parms[0] is always cast and
				// bound.
				case 30 :
				stmt.SetParameter(1, (string)parms[0]);
				break;
				case 31 :
				stmt.SetParameter(1, (string)parms[0]);
				// This is the flag-then-value pattern used throughout. If parms[1] is true,
				// position 2 becomes a SmallInt null and parms[2] is neither read nor cast. If it
				// is false, parms[2] must be a boxed short.
				if ((bool)parms[1])
				{
					stmt.setNull( 2 , System.Data.SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(2, (short)parms[2]);
				}
				if ((bool)parms[3])
				{
					stmt.setNull( 3 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(3, (string)parms[4]);
				}
				if ((bool)parms[5])
				{
					stmt.setNull( 4 , System.Data.SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(4, (short)parms[6]);
				}
				if ((bool)parms[7])
				{
					stmt.setNull( 5 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(5, (string)parms[8]);
				}
				if ((bool)parms[9])
				{
					// The null is declared as Decimal, but a non-null value is bound from a long.
					// The SQL type of a null is chosen here, independently of the value's CLR
					// type.
					stmt.setNull( 6 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(6, (long)parms[10]);
				}
				// Positions 7 and 8 are required and have no flag. Five flag/value pairs starting
				// at index 1 end at index 10, which is why these read indexes 11 and 12. Case 31
				// consumes 18 elements (0 to 17) for 11 parameters.
				stmt.SetParameter(7, (string)parms[11]);
				stmt.SetParameter(8, (string)parms[12]);
				if ((bool)parms[13])
				{
					stmt.setNull( 9 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(9, (string)parms[14]);
				}
				if ((bool)parms[15])
				{
					stmt.setNull( 10 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(10, (string)parms[16]);
				}
				stmt.SetParameter(11, (string)parms[17]);
				break;
				// Starts with a required long and a required short, followed by four nullable
				// parameters. Position 4 is typed Char when null, not VarChar like the others.
				case 32 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				if ((bool)parms[2])
				{
					stmt.setNull( 3 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(3, (string)parms[3]);
				}
				if ((bool)parms[4])
				{
					stmt.setNull( 4 , System.Data.SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(4, (string)parms[5]);
				}
				if ((bool)parms[6])
				{
					stmt.setNull( 5 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(5, (string)parms[7]);
				}
				if ((bool)parms[8])
				{
					stmt.setNull( 6 , System.Data.SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(6, (short)parms[9]);
				}
				break;
				// Fifteen parameters from 27 elements. Only positions 1, 2 and 10 are required,
				// and every other position is preceded by its own flag.
				case 33 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				if ((bool)parms[2])
				{
					stmt.setNull( 3 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(3, (string)parms[3]);
				}
				if ((bool)parms[4])
				{
					stmt.setNull( 4 , System.Data.SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(4, (short)parms[5]);
				}
				if ((bool)parms[6])
				{
					stmt.setNull( 5 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(5, (long)parms[7]);
				}
				if ((bool)parms[8])
				{
					stmt.setNull( 6 , System.Data.SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(6, (short)parms[9]);
				}
				if ((bool)parms[10])
				{
					stmt.setNull( 7 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(7, (string)parms[11]);
				}
				if ((bool)parms[12])
				{
					stmt.setNull( 8 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(8, (string)parms[13]);
				}
				if ((bool)parms[14])
				{
					stmt.setNull( 9 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(9, (string)parms[15]);
				}
				stmt.SetParameter(10, (string)parms[16]);
				if ((bool)parms[17])
				{
					stmt.setNull( 11 , System.Data.SqlDbType.DateTime );
				}
				else
				{
					// Dates go through SetParameterDatetime rather than the overloaded
					// SetParameter, so parms[18] must be a boxed DateTime.
					stmt.SetParameterDatetime(11, (System.DateTime)parms[18]);
				}
				if ((bool)parms[19])
				{
					stmt.setNull( 12 , System.Data.SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(12, (short)parms[20]);
				}
				if ((bool)parms[21])
				{
					stmt.setNull( 13 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(13, (string)parms[22]);
				}
				if ((bool)parms[23])
				{
					stmt.setNull( 14 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(14, (string)parms[24]);
				}
				if ((bool)parms[25])
				{
					stmt.setNull( 15 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(15, (string)parms[26]);
				}
				break;
				// Two required strings.
				case 34 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				break;
				// The flag comes first here, so after its pair the required string and long sit at
				// indexes 2 and 3.
				case 35 :
				if ((bool)parms[0])
				{
					stmt.setNull( 1 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(1, (string)parms[1]);
				}
				stmt.SetParameter(2, (string)parms[2]);
				stmt.SetParameter(3, (long)parms[3]);
				break;
				// The largest case: 45 parameters from 62 elements (indexes 0 to 61), of which 17
				// are null flags. Inserting or removing a nullable parameter shifts every later
				// index by two.
				case 36 :
				if ((bool)parms[0])
				{
					stmt.setNull( 1 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(1, (long)parms[1]);
				}
				stmt.SetParameter(2, (string)parms[2]);
				stmt.SetParameter(3, (string)parms[3]);
				if ((bool)parms[4])
				{
					// The only Int-typed parameter in these cases; a non-null value must be a
					// boxed int, not a long or short.
					stmt.setNull( 4 , System.Data.SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(4, (int)parms[5]);
				}
				if ((bool)parms[6])
				{
					stmt.setNull( 5 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(5, (string)parms[7]);
				}
				stmt.SetParameter(6, (string)parms[8]);
				if ((bool)parms[9])
				{
					stmt.setNull( 7 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(7, (string)parms[10]);
				}
				if ((bool)parms[11])
				{
					stmt.setNull( 8 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(8, (string)parms[12]);
				}
				stmt.SetParameter(9, (string)parms[13]);
				stmt.SetParameter(10, (string)parms[14]);
				stmt.SetParameter(11, (string)parms[15]);
				stmt.SetParameter(12, (string)parms[16]);
				if ((bool)parms[17])
				{
					stmt.setNull( 13 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(13, (string)parms[18]);
				}
				// These bools are bound as data values at positions 14 to 18. They are not null
				// flags: a flag is only tested and never passed to SetParameter.
				stmt.SetParameter(14, (bool)parms[19]);
				stmt.SetParameter(15, (bool)parms[20]);
				stmt.SetParameter(16, (bool)parms[21]);
				stmt.SetParameter(17, (bool)parms[22]);
				stmt.SetParameter(18, (bool)parms[23]);
				stmt.SetParameter(19, (string)parms[24]);
				if ((bool)parms[25])
				{
					stmt.setNull( 20 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(20, (string)parms[26]);
				}
				stmt.SetParameter(21, (string)parms[27]);
				stmt.SetParameter(22, (string)parms[28]);
				stmt.SetParameter(23, (string)parms[29]);
				stmt.SetParameter(24, (string)parms[30]);
				stmt.SetParameter(25, (string)parms[31]);
				if ((bool)parms[32])
				{
					stmt.setNull( 26 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(26, (string)parms[33]);
				}
				// Required short at position 27, read from parms[34] because 12 flag/value pairs
				// precede it.
				stmt.SetParameter(27, (short)parms[34]);
				stmt.SetParameter(28, (string)parms[35]);
				stmt.SetParameter(29, (string)parms[36]);
				if ((bool)parms[37])
				{
					stmt.setNull( 30 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(30, (string)parms[38]);
				}
				// Another bool bound as data at position 31, placed between nullable strings.
				stmt.SetParameter(31, (bool)parms[39]);
				if ((bool)parms[40])
				{
					stmt.setNull( 32 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(32, (string)parms[41]);
				}
				if ((bool)parms[42])
				{
					stmt.setNull( 33 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(33, (string)parms[43]);
				}
				stmt.SetParameter(34, (string)parms[44]);
				if ((bool)parms[45])
				{
					stmt.setNull( 35 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(35, (string)parms[46]);
				}
				if ((bool)parms[47])
				{
					stmt.setNull( 36 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(36, (string)parms[48]);
				}
				if ((bool)parms[49])
				{
					stmt.setNull( 37 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(37, (string)parms[50]);
				}
				if ((bool)parms[51])
				{
					stmt.setNull( 38 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(38, (string)parms[52]);
				}
				if ((bool)parms[53])
				{
					stmt.setNull( 39 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(39, (string)parms[54]);
				}
				if ((bool)parms[55])
				{
					stmt.setNull( 40 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(40, (string)parms[56]);
				}
				// Positions 41 to 45 are required strings read from the last five elements, 57 to
				// 61.
				stmt.SetParameter(41, (string)parms[57]);
				stmt.SetParameter(42, (string)parms[58]);
				stmt.SetParameter(43, (string)parms[59]);
				stmt.SetParameter(44, (string)parms[60]);
				stmt.SetParameter(45, (string)parms[61]);
				break;
				// Single required long key.
				case 38 :
				stmt.SetParameter(1, (long)parms[0]);
				break;
				// Nullable string first, then a required long at position 2 read from parms[2].
				case 39 :
				if ((bool)parms[0])
				{
					stmt.setNull( 1 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(1, (string)parms[1]);
				}
				stmt.SetParameter(2, (long)parms[2]);
				break;
				// Cases 40 and 41 share this layout: one required long.
				case 40 :
				stmt.SetParameter(1, (long)parms[0]);
				break;
				case 41 :
				stmt.SetParameter(1, (long)parms[0]);
				break;
				// Cases 42 and 43 read identical layouts: eleven parameters from 17 elements,
				// ending with a nullable Decimal-typed long at position 11 read from parms[16].
				case 42 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				if ((bool)parms[2])
				{
					stmt.setNull( 3 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(3, (string)parms[3]);
				}
				if ((bool)parms[4])
				{
					stmt.setNull( 4 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(4, (string)parms[5]);
				}
				stmt.SetParameter(5, (string)parms[6]);
				stmt.SetParameter(6, (string)parms[7]);
				if ((bool)parms[8])
				{
					stmt.setNull( 7 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(7, (string)parms[9]);
				}
				stmt.SetParameter(8, (string)parms[10]);
				if ((bool)parms[11])
				{
					stmt.setNull( 9 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(9, (string)parms[12]);
				}
				if ((bool)parms[13])
				{
					stmt.setNull( 10 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(10, (string)parms[14]);
				}
				if ((bool)parms[15])
				{
					stmt.setNull( 11 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(11, (long)parms[16]);
				}
				break;
				case 43 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				if ((bool)parms[2])
				{
					stmt.setNull( 3 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(3, (string)parms[3]);
				}
				if ((bool)parms[4])
				{
					stmt.setNull( 4 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(4, (string)parms[5]);
				}
				stmt.SetParameter(5, (string)parms[6]);
				stmt.SetParameter(6, (string)parms[7]);
				if ((bool)parms[8])
				{
					stmt.setNull( 7 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(7, (string)parms[9]);
				}
				stmt.SetParameter(8, (string)parms[10]);
				if ((bool)parms[11])
				{
					stmt.setNull( 9 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(9, (string)parms[12]);
				}
				if ((bool)parms[13])
				{
					stmt.setNull( 10 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(10, (string)parms[14]);
				}
				if ((bool)parms[15])
				{
					stmt.setNull( 11 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(11, (long)parms[16]);
				}
				break;
				// Cases 44 and 45 share this layout: a required long followed by a required short.
				case 44 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				break;
				case 45 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				break;
				// One required string.
				case 46 :
				stmt.SetParameter(1, (string)parms[0]);
				break;
				// Positions 5 to 8 are bool data values. Position 11 is a nullable Guid, declared
				// as UniqueIdentifier when null and read from parms[12] otherwise.
				case 47 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				stmt.SetParameter(3, (string)parms[2]);
				stmt.SetParameter(4, (string)parms[3]);
				stmt.SetParameter(5, (bool)parms[4]);
				stmt.SetParameter(6, (bool)parms[5]);
				stmt.SetParameter(7, (bool)parms[6]);
				stmt.SetParameter(8, (bool)parms[7]);
				stmt.SetParameter(9, (string)parms[8]);
				if ((bool)parms[9])
				{
					stmt.setNull( 10 , System.Data.SqlDbType.VarChar );
				}
				else
				{
					stmt.SetParameter(10, (string)parms[10]);
				}
				if ((bool)parms[11])
				{
					stmt.setNull( 11 , System.Data.SqlDbType.UniqueIdentifier );
				}
				else
				{
					stmt.SetParameter(11, (System.Guid)parms[12]);
				}
				break;
				// A required long followed by two nullable longs, each declared as Decimal when
				// null; the layout uses five elements.
				case 48 :
				stmt.SetParameter(1, (long)parms[0]);
				if ((bool)parms[1])
				{
					stmt.setNull( 2 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(2, (long)parms[2]);
				}
				if ((bool)parms[3])
				{
					stmt.setNull( 3 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(3, (long)parms[4]);
				}
				break;
				// One required string.
				case 49 :
				stmt.SetParameter(1, (string)parms[0]);
				break;
				// The nullable Guid at position 3 shifts the later required string, bool and long
				// to indexes 4, 5 and 6.
				case 50 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				if ((bool)parms[2])
				{
					stmt.setNull( 3 , System.Data.SqlDbType.UniqueIdentifier );
				}
				else
				{
					stmt.SetParameter(3, (System.Guid)parms[3]);
				}
				stmt.SetParameter(4, (string)parms[4]);
				stmt.SetParameter(5, (bool)parms[5]);
				stmt.SetParameter(6, (long)parms[6]);
				break;
				case 51 :
				// Three strings, a bool, and then a long.
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				stmt.SetParameter(3, (string)parms[2]);
				stmt.SetParameter(4, (bool)parms[3]);
				stmt.SetParameter(5, (long)parms[4]);
				break;
				// Two required longs.
				case 52 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				break;
				// Cases 53 and 54 share this layout: nullable long, required long from parms[2],
				// nullable long from parms[4].
				case 53 :
				if ((bool)parms[0])
				{
					stmt.setNull( 1 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(1, (long)parms[1]);
				}
				stmt.SetParameter(2, (long)parms[2]);
				if ((bool)parms[3])
				{
					stmt.setNull( 3 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(3, (long)parms[4]);
				}
				break;
				case 54 :
				if ((bool)parms[0])
				{
					stmt.setNull( 1 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(1, (long)parms[1]);
				}
				stmt.SetParameter(2, (long)parms[2]);
				if ((bool)parms[3])
				{
					stmt.setNull( 3 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(3, (long)parms[4]);
				}
				break;
				// Cases 55 and 58 both start with a required long. Case 55 then adds two nullable
				// longs, while case 58 adds only one.
				case 55 :
				stmt.SetParameter(1, (long)parms[0]);
				if ((bool)parms[1])
				{
					stmt.setNull( 2 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(2, (long)parms[2]);
				}
				if ((bool)parms[3])
				{
					stmt.setNull( 3 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(3, (long)parms[4]);
				}
				break;
				// One required long.
				case 56 :
				stmt.SetParameter(1, (long)parms[0]);
				break;
				// Cases 57 and 59 share this layout: two required longs.
				case 57 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				break;
				case 58 :
				stmt.SetParameter(1, (long)parms[0]);
				if ((bool)parms[1])
				{
					stmt.setNull( 2 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(2, (long)parms[2]);
				}
				break;
				case 59 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				break;
				// Every unmatched number is delegated here, including numbers below 30 and the
				// absent 37, so only setparameters60 decides whether anything is bound.
				default :
				setparameters60( cursor, stmt, parms );
				break;
			}
		}
		/// <summary>
		/// Handles 60 to 65. It has no default, so a cursor matched by neither switch returns
		/// without binding anything or raising an error.
		/// </summary>
		public void setparameters60(int cursor, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms )
		{
			switch ( cursor )
			{
				// A required long and a nullable long; the nullable value comes from parms[2].
				case 60 :
				stmt.SetParameter(1, (long)parms[0]);
				if ((bool)parms[1])
				{
					stmt.setNull( 2 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(2, (long)parms[2]);
				}
				break;
				// A required long followed by a required string.
				case 61 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				break;
				case 62 :
				stmt.SetParameter(1, (long)parms[0]);
				break;
				// Three nullable longs use indexes 0 to 5, so the required long at position 4
				// comes from parms[6].
				case 63 :
				if ((bool)parms[0])
				{
					stmt.setNull( 1 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(1, (long)parms[1]);
				}
				if ((bool)parms[2])
				{
					stmt.setNull( 2 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(2, (long)parms[3]);
				}
				if ((bool)parms[4])
				{
					stmt.setNull( 3 , System.Data.SqlDbType.Decimal );
				}
				else
				{
					stmt.SetParameter(3, (long)parms[5]);
				}
				stmt.SetParameter(4, (long)parms[6]);
				break;
				// Cases 62, 64 and 65 each bind a single required long.
				case 64 :
				stmt.SetParameter(1, (long)parms[0]);
				break;
				case 65 :
				stmt.SetParameter(1, (long)parms[0]);
				break;
			}
		}
	}
}
