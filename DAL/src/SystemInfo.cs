/*
 * Reads, inserts and updates a site-wide settings record through three stored procedures,
 * converting between a Model.SystemInfo object and either a data reader row or an array of
 * SqlParameter objects. SelectSystemInfo builds the object from the first result row by column
 * ordinal, while InsertSystemInfo and UpdateSystemInfo copy object properties into parameters by
 * array index and hand them to SqlHelper. The methods share no state; each call runs its own
 * command against SqlHelper.connectionString. Four orders must be kept in step by hand: the column
 * order the select procedure returns, the constructor's argument order, and the two parameter
 * lists. Nothing here checks them against each other.
 */
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Model;
using DBUtility;
using IDAL;

namespace DAL
{
    /// <summary>
    /// Implements ISystemInfo for SQL Server. It holds no fields, so no data carries over from one
    /// call to the next.
    /// </summary>
    public class SystemInfo : ISystemInfo
    {
        /// <summary>
        /// Fetches the settings record by running Dradefen_SelectSystemInfo with no parameters and
        /// building a Model.SystemInfo from the first row. It returns null when the procedure
        /// yields no rows.
        /// </summary>
        public  Model.SystemInfo SelectSystemInfo()
		{
			// Stays null unless a row is read, which is how callers learn that no settings record
			// came back.
			Model.SystemInfo systemInfo=null;
			using SqlDataReader dataReader=SqlHelper.ExecuteReader(SqlHelper.connectionString,CommandType.StoredProcedure,"Dradefen_SelectSystemInfo");
			// Read is called once, so only the first row is consumed and any further rows are
			// ignored.
			if (dataReader.Read())
			{
				// Columns are read strictly by ordinal, 0 through 58, so the procedure's SELECT
				// list order is part of the contract: inserting or reordering a column shifts
				// every later value. GetInt32 and GetString perform no conversion, so a column of
				// another type, or one holding NULL, throws instead of giving a default. The
				// int/string pattern matches UpdateSystemInfo's parameter list position for
				// position. For example, ordinal 18 is read as an int, and UpdateSystemInfo sends
				// @ShowHow as Int at index 18.
				systemInfo=new Model.SystemInfo(dataReader.GetInt32(0),dataReader.GetInt32(1),dataReader.GetString(2),dataReader.GetString(3),dataReader.GetString(4),dataReader.GetString(5),dataReader.GetString(6),dataReader.GetString(7),dataReader.GetString(8),dataReader.GetString(9),dataReader.GetString(10),dataReader.GetInt32(11),dataReader.GetInt32(12),dataReader.GetInt32(13),dataReader.GetInt32(14),dataReader.GetInt32(15),dataReader.GetString(16),dataReader.GetString(17),dataReader.GetInt32(18),dataReader.GetString(19),dataReader.GetInt32(20),dataReader.GetInt32(21),dataReader.GetString(22),dataReader.GetString(23),dataReader.GetString(24),dataReader.GetString(25),dataReader.GetInt32(26),dataReader.GetInt32(27),dataReader.GetInt32(28),dataReader.GetInt32(29),dataReader.GetInt32(30),dataReader.GetString(31),dataReader.GetInt32(32),dataReader.GetInt32(33),dataReader.GetString(34),dataReader.GetString(35),dataReader.GetInt32(36),dataReader.GetInt32(37),dataReader.GetInt32(38),dataReader.GetString(39),dataReader.GetInt32(40),dataReader.GetInt32(41),dataReader.GetInt32(42),dataReader.GetString(43),dataReader.GetInt32(44),dataReader.GetInt32(45),dataReader.GetInt32(46),dataReader.GetInt32(47),dataReader.GetInt32(48),dataReader.GetInt32(49),dataReader.GetString(50),dataReader.GetInt32(51),dataReader.GetString(52),dataReader.GetString(53),dataReader.GetInt32(54),dataReader.GetInt32(55),dataReader.GetString(56),dataReader.GetString(57),dataReader.GetString(58));
			}
			// Construction happens in a single expression, so the caller gets either a fully built
			// object or null, never a partly filled one.
			return systemInfo;
		}

		/// <summary>
		/// Stores a new settings record through Dradefen_InsertSystemInfo, sending every setting
		/// except SystemID. The 58 parameters mirror UpdateSystemInfo's list without its first
		/// entry, so each value sits one index lower here than there.
		/// </summary>
		public int InsertSystemInfo(Model.SystemInfo systemInfo)
		{
			// The assignments below rely on each parameter's position in this array; the names
			// matter only to the stored procedure. Adding a setting means appending a parameter
			// here plus an assignment with the same index, then doing the same in
			// UpdateSystemInfo.
			SqlParameter[] parameters = {
				new SqlParameter("@MeshworkOpen", SqlDbType.Int),
				new SqlParameter("@MeshworkClose", SqlDbType.NVarChar),
				new SqlParameter("@MeshworkName", SqlDbType.NVarChar),
				new SqlParameter("@MeshworkAddress", SqlDbType.NVarChar),
				new SqlParameter("@EMail", SqlDbType.NVarChar),
				new SqlParameter("@Pagelayout", SqlDbType.NVarChar),
				new SqlParameter("@LoGo", SqlDbType.NVarChar),
				new SqlParameter("@MeshworkDepict", SqlDbType.NVarChar),
				new SqlParameter("@RootCopyright", SqlDbType.NVarChar),
				new SqlParameter("@Verify", SqlDbType.NVarChar),
				new SqlParameter("@PasswordEncrypt", SqlDbType.Int),
				new SqlParameter("@LoginOpenVerify", SqlDbType.Int),
				new SqlParameter("@LandOpenVerify", SqlDbType.Int),
				new SqlParameter("@UtterOpenVerify", SqlDbType.Int),
				new SqlParameter("@GetPasswordOpenVerify", SqlDbType.Int),
				new SqlParameter("@ConfineIp", SqlDbType.NVarChar),
				new SqlParameter("@MeshworkStencil", SqlDbType.NVarChar),
				new SqlParameter("@ShowHow", SqlDbType.Int),
				new SqlParameter("@MeshworkLang", SqlDbType.NVarChar),
				new SqlParameter("@Reada", SqlDbType.Int),
				new SqlParameter("@StaticPage", SqlDbType.Int),
				new SqlParameter("@SimulatePage", SqlDbType.NVarChar),
				new SqlParameter("@FileExtend", SqlDbType.NVarChar),
				new SqlParameter("@SerialiseSort", SqlDbType.NVarChar),
				new SqlParameter("@SerialiseSortLevel", SqlDbType.NVarChar),
				new SqlParameter("@AutomatismHTML", SqlDbType.Int),
				new SqlParameter("@AutomatismAuditingBook", SqlDbType.Int),
				new SqlParameter("@AutomatismBookChapter", SqlDbType.Int),
				new SqlParameter("@BookAuditingChapter", SqlDbType.Int),
				new SqlParameter("@BuildCHM", SqlDbType.Int),
				new SqlParameter("@CHMBuild", SqlDbType.NVarChar),
				new SqlParameter("@PercolationHtml", SqlDbType.Int),
				new SqlParameter("@PercolationUbb", SqlDbType.Int),
				new SqlParameter("@PercolationKeyWord", SqlDbType.NVarChar),
				new SqlParameter("@HtmlMake", SqlDbType.NVarChar),
				new SqlParameter("@OpenReview", SqlDbType.Int),
				new SqlParameter("@GrantVisitorDeliver", SqlDbType.Int),
				new SqlParameter("@AutomatismBookDeliver", SqlDbType.Int),
				new SqlParameter("@DeliverKeyWord", SqlDbType.NVarChar),
				new SqlParameter("@AppearDeliverTime", SqlDbType.Int),
				new SqlParameter("@DeliverNumberRestrict", SqlDbType.Int),
				new SqlParameter("@IntegralDeliver", SqlDbType.Int),
				new SqlParameter("@IntegralName", SqlDbType.NVarChar),
				new SqlParameter("@LoginIntegral", SqlDbType.Int),
				new SqlParameter("@LandAddIntegral", SqlDbType.Int),
				new SqlParameter("@DeliverIntegral", SqlDbType.Int),
				new SqlParameter("@HighlightIntegral", SqlDbType.Int),
				new SqlParameter("@CommendIntegral", SqlDbType.Int),
				new SqlParameter("@DrumbeatingIntegral", SqlDbType.Int),
				new SqlParameter("@StageShow", SqlDbType.NVarChar),
				new SqlParameter("@SerialiseAuthor", SqlDbType.Int),
				new SqlParameter("@SerialiseData", SqlDbType.NVarChar),
				new SqlParameter("@Serialisepopedom", SqlDbType.NVarChar),
				new SqlParameter("@InsiderEnrol", SqlDbType.Int),
				new SqlParameter("@InsiderAuditing", SqlDbType.Int),
				new SqlParameter("@EnrolFiltrateKeyWord", SqlDbType.NVarChar),
				new SqlParameter("@CloseInsiderExplain", SqlDbType.NVarChar),
				new SqlParameter("@InsiderEnrolConfer", SqlDbType.NVarChar)};
			// A null systemInfo fails here with NullReferenceException before any database work
			// starts. Values are paired by index: parameters[4] is @EMail and receives the Email
			// property. Because Value is typed object, a shifted index would send a value under
			// another setting's name without any compile-time error.
			parameters[0].Value = systemInfo.MeshworkOpen;
			parameters[1].Value = systemInfo.MeshworkClose;
			parameters[2].Value = systemInfo.MeshworkName;
			parameters[3].Value = systemInfo.MeshworkAddress;
			parameters[4].Value = systemInfo.Email;
			parameters[5].Value = systemInfo.Pagelayout;
			parameters[6].Value = systemInfo.LoGo;
			parameters[7].Value = systemInfo.MeshworkDepict;
			parameters[8].Value = systemInfo.RootCopyright;
			parameters[9].Value = systemInfo.Verify;
			parameters[10].Value = systemInfo.PasswordEncrypt;
			parameters[11].Value = systemInfo.LoginOpenVerify;
			parameters[12].Value = systemInfo.LandOpenVerify;
			parameters[13].Value = systemInfo.UtterOpenVerify;
			parameters[14].Value = systemInfo.GetPasswordOpenVerify;
			parameters[15].Value = systemInfo.ConfineIp;
			parameters[16].Value = systemInfo.MeshworkStencil;
			parameters[17].Value = systemInfo.ShowHow;
			parameters[18].Value = systemInfo.MeshworkLang;
			parameters[19].Value = systemInfo.Reada;
			parameters[20].Value = systemInfo.StaticPage;
			parameters[21].Value = systemInfo.SimulatePage;
			parameters[22].Value = systemInfo.FileExtend;
			parameters[23].Value = systemInfo.SerialiseSort;
			parameters[24].Value = systemInfo.SerialiseSortLevel;
			parameters[25].Value = systemInfo.AutomatismHTML;
			parameters[26].Value = systemInfo.AutomatismAuditingBook;
			parameters[27].Value = systemInfo.AutomatismBookChapter;
			parameters[28].Value = systemInfo.BookAuditingChapter;
			parameters[29].Value = systemInfo.BuildCHM;
			// The property is spelled Chmbuild while the parameter is @CHMBuild. Since pairing is
			// by index, the spelling difference has no effect here.
			parameters[30].Value = systemInfo.Chmbuild;
			parameters[31].Value = systemInfo.PercolationHtml;
			parameters[32].Value = systemInfo.PercolationUbb;
			parameters[33].Value = systemInfo.PercolationKeyWord;
			parameters[34].Value = systemInfo.HtmlMake;
			parameters[35].Value = systemInfo.OpenReview;
			parameters[36].Value = systemInfo.GrantVisitorDeliver;
			parameters[37].Value = systemInfo.AutomatismBookDeliver;
			parameters[38].Value = systemInfo.DeliverKeyWord;
			parameters[39].Value = systemInfo.AppearDeliverTime;
			parameters[40].Value = systemInfo.DeliverNumberRestrict;
			parameters[41].Value = systemInfo.IntegralDeliver;
			parameters[42].Value = systemInfo.IntegralName;
			parameters[43].Value = systemInfo.LoginIntegral;
			parameters[44].Value = systemInfo.LandAddIntegral;
			parameters[45].Value = systemInfo.DeliverIntegral;
			parameters[46].Value = systemInfo.HighlightIntegral;
			parameters[47].Value = systemInfo.CommendIntegral;
			parameters[48].Value = systemInfo.DrumbeatingIntegral;
			parameters[49].Value = systemInfo.StageShow;
			parameters[50].Value = systemInfo.SerialiseAuthor;
			parameters[51].Value = systemInfo.SerialiseData;
			parameters[52].Value = systemInfo.Serialisepopedom;
			parameters[53].Value = systemInfo.InsiderEnrol;
			parameters[54].Value = systemInfo.InsiderAuditing;
			parameters[55].Value = systemInfo.EnrolFiltrateKeyWord;
			parameters[56].Value = systemInfo.CloseInsiderExplain;
			parameters[57].Value = systemInfo.InsiderEnrolConfer;
			// The procedure name and the filled array go to SqlHelper together. The int it returns
			// is passed back to the caller unchanged.
			return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString,CommandType.StoredProcedure,"Dradefen_InsertSystemInfo",parameters);
		}

		/// <summary>
		/// Sends SystemID together with every other field to Dradefen_UpdateSystemInfo in one call.
		/// No property is skipped, so whatever each property holds on the object, including values
		/// the caller never set, goes to the procedure as it stands.
		/// </summary>
		public int UpdateSystemInfo(Model.SystemInfo systemInfo)
		{
			// This list is InsertSystemInfo's list with @SystemID prepended, so index n here
			// carries the same setting as index n-1 there. For instance, @EMail is parameters[5]
			// here and parameters[4] in the insert.
			SqlParameter[] parameters = {
				new SqlParameter("@SystemID", SqlDbType.Int),
				new SqlParameter("@MeshworkOpen", SqlDbType.Int),
				new SqlParameter("@MeshworkClose", SqlDbType.NVarChar),
				new SqlParameter("@MeshworkName", SqlDbType.NVarChar),
				new SqlParameter("@MeshworkAddress", SqlDbType.NVarChar),
				new SqlParameter("@EMail", SqlDbType.NVarChar),
				new SqlParameter("@Pagelayout", SqlDbType.NVarChar),
				new SqlParameter("@LoGo", SqlDbType.NVarChar),
				new SqlParameter("@MeshworkDepict", SqlDbType.NVarChar),
				new SqlParameter("@RootCopyright", SqlDbType.NVarChar),
				new SqlParameter("@Verify", SqlDbType.NVarChar),
				new SqlParameter("@PasswordEncrypt", SqlDbType.Int),
				new SqlParameter("@LoginOpenVerify", SqlDbType.Int),
				new SqlParameter("@LandOpenVerify", SqlDbType.Int),
				new SqlParameter("@UtterOpenVerify", SqlDbType.Int),
				new SqlParameter("@GetPasswordOpenVerify", SqlDbType.Int),
				new SqlParameter("@ConfineIp", SqlDbType.NVarChar),
				new SqlParameter("@MeshworkStencil", SqlDbType.NVarChar),
				new SqlParameter("@ShowHow", SqlDbType.Int),
				new SqlParameter("@MeshworkLang", SqlDbType.NVarChar),
				new SqlParameter("@Reada", SqlDbType.Int),
				new SqlParameter("@StaticPage", SqlDbType.Int),
				new SqlParameter("@SimulatePage", SqlDbType.NVarChar),
				new SqlParameter("@FileExtend", SqlDbType.NVarChar),
				new SqlParameter("@SerialiseSort", SqlDbType.NVarChar),
				new SqlParameter("@SerialiseSortLevel", SqlDbType.NVarChar),
				new SqlParameter("@AutomatismHTML", SqlDbType.Int),
				new SqlParameter("@AutomatismAuditingBook", SqlDbType.Int),
				new SqlParameter("@AutomatismBookChapter", SqlDbType.Int),
				new SqlParameter("@BookAuditingChapter", SqlDbType.Int),
				new SqlParameter("@BuildCHM", SqlDbType.Int),
				new SqlParameter("@CHMBuild", SqlDbType.NVarChar),
				new SqlParameter("@PercolationHtml", SqlDbType.Int),
				new SqlParameter("@PercolationUbb", SqlDbType.Int),
				new SqlParameter("@PercolationKeyWord", SqlDbType.NVarChar),
				new SqlParameter("@HtmlMake", SqlDbType.NVarChar),
				new SqlParameter("@OpenReview", SqlDbType.Int),
				new SqlParameter("@GrantVisitorDeliver", SqlDbType.Int),
				new SqlParameter("@AutomatismBookDeliver", SqlDbType.Int),
				new SqlParameter("@DeliverKeyWord", SqlDbType.NVarChar),
				new SqlParameter("@AppearDeliverTime", SqlDbType.Int),
				new SqlParameter("@DeliverNumberRestrict", SqlDbType.Int),
				new SqlParameter("@IntegralDeliver", SqlDbType.Int),
				new SqlParameter("@IntegralName", SqlDbType.NVarChar),
				new SqlParameter("@LoginIntegral", SqlDbType.Int),
				new SqlParameter("@LandAddIntegral", SqlDbType.Int),
				new SqlParameter("@DeliverIntegral", SqlDbType.Int),
				new SqlParameter("@HighlightIntegral", SqlDbType.Int),
				new SqlParameter("@CommendIntegral", SqlDbType.Int),
				new SqlParameter("@DrumbeatingIntegral", SqlDbType.Int),
				new SqlParameter("@StageShow", SqlDbType.NVarChar),
				new SqlParameter("@SerialiseAuthor", SqlDbType.Int),
				new SqlParameter("@SerialiseData", SqlDbType.NVarChar),
				new SqlParameter("@Serialisepopedom", SqlDbType.NVarChar),
				new SqlParameter("@InsiderEnrol", SqlDbType.Int),
				new SqlParameter("@InsiderAuditing", SqlDbType.Int),
				new SqlParameter("@EnrolFiltrateKeyWord", SqlDbType.NVarChar),
				new SqlParameter("@CloseInsiderExplain", SqlDbType.NVarChar),
				new SqlParameter("@InsiderEnrolConfer", SqlDbType.NVarChar)};
			// SystemID fills index 0, which is why every later assignment is offset by one
			// compared with InsertSystemInfo. As in the insert, a null systemInfo throws
			// NullReferenceException here before the database is contacted.
			parameters[0].Value = systemInfo.SystemID;
			parameters[1].Value = systemInfo.MeshworkOpen;
			parameters[2].Value = systemInfo.MeshworkClose;
			parameters[3].Value = systemInfo.MeshworkName;
			parameters[4].Value = systemInfo.MeshworkAddress;
			parameters[5].Value = systemInfo.Email;
			parameters[6].Value = systemInfo.Pagelayout;
			parameters[7].Value = systemInfo.LoGo;
			parameters[8].Value = systemInfo.MeshworkDepict;
			parameters[9].Value = systemInfo.RootCopyright;
			parameters[10].Value = systemInfo.Verify;
			parameters[11].Value = systemInfo.PasswordEncrypt;
			parameters[12].Value = systemInfo.LoginOpenVerify;
			parameters[13].Value = systemInfo.LandOpenVerify;
			parameters[14].Value = systemInfo.UtterOpenVerify;
			parameters[15].Value = systemInfo.GetPasswordOpenVerify;
			parameters[16].Value = systemInfo.ConfineIp;
			parameters[17].Value = systemInfo.MeshworkStencil;
			parameters[18].Value = systemInfo.ShowHow;
			parameters[19].Value = systemInfo.MeshworkLang;
			parameters[20].Value = systemInfo.Reada;
			parameters[21].Value = systemInfo.StaticPage;
			parameters[22].Value = systemInfo.SimulatePage;
			parameters[23].Value = systemInfo.FileExtend;
			parameters[24].Value = systemInfo.SerialiseSort;
			parameters[25].Value = systemInfo.SerialiseSortLevel;
			parameters[26].Value = systemInfo.AutomatismHTML;
			parameters[27].Value = systemInfo.AutomatismAuditingBook;
			parameters[28].Value = systemInfo.AutomatismBookChapter;
			parameters[29].Value = systemInfo.BookAuditingChapter;
			parameters[30].Value = systemInfo.BuildCHM;
			parameters[31].Value = systemInfo.Chmbuild;
			parameters[32].Value = systemInfo.PercolationHtml;
			parameters[33].Value = systemInfo.PercolationUbb;
			parameters[34].Value = systemInfo.PercolationKeyWord;
			parameters[35].Value = systemInfo.HtmlMake;
			parameters[36].Value = systemInfo.OpenReview;
			parameters[37].Value = systemInfo.GrantVisitorDeliver;
			parameters[38].Value = systemInfo.AutomatismBookDeliver;
			parameters[39].Value = systemInfo.DeliverKeyWord;
			parameters[40].Value = systemInfo.AppearDeliverTime;
			parameters[41].Value = systemInfo.DeliverNumberRestrict;
			parameters[42].Value = systemInfo.IntegralDeliver;
			parameters[43].Value = systemInfo.IntegralName;
			parameters[44].Value = systemInfo.LoginIntegral;
			parameters[45].Value = systemInfo.LandAddIntegral;
			parameters[46].Value = systemInfo.DeliverIntegral;
			parameters[47].Value = systemInfo.HighlightIntegral;
			parameters[48].Value = systemInfo.CommendIntegral;
			parameters[49].Value = systemInfo.DrumbeatingIntegral;
			parameters[50].Value = systemInfo.StageShow;
			parameters[51].Value = systemInfo.SerialiseAuthor;
			parameters[52].Value = systemInfo.SerialiseData;
			parameters[53].Value = systemInfo.Serialisepopedom;
			parameters[54].Value = systemInfo.InsiderEnrol;
			parameters[55].Value = systemInfo.InsiderAuditing;
			parameters[56].Value = systemInfo.EnrolFiltrateKeyWord;
			parameters[57].Value = systemInfo.CloseInsiderExplain;
			// Index 58 is the last slot of the 59-entry array. Assigning any higher index would
			// throw IndexOutOfRangeException at run time rather than fail to compile.
			parameters[58].Value = systemInfo.InsiderEnrolConfer;
			// The parameter names must match Dradefen_UpdateSystemInfo exactly. The return value is
			// whatever SqlHelper.ExecuteNonQuery reports for the call.
			return SqlHelper.ExecuteNonQuery(SqlHelper.connectionString,CommandType.StoredProcedure,"Dradefen_UpdateSystemInfo",parameters);
		}
    }
}
