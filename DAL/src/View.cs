/*
 * Reads, inserts and updates a Model.View record of 34 fields through Dradefen_SelectView,
 * Dradefen_InsertView and Dradefen_UpdateViewById. SelectView maps a single result row into
 * Model.View by column position. InsertView and UpdateViewById copy its properties into
 * SqlParameter arrays and return SqlHelper's integer result. The update array is the insert array
 * with @ViewId put in front, so every property sits one index higher there than in InsertView. No
 * state is kept between calls.
 */
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Implements IDAL.IView. Each method makes its own SqlHelper call and keeps nothing in fields.
    /// </summary>
    public class View:IDAL.IView
    {
        //得到所有的值
        public Model.View SelectView()
        {
            // view stays null when the procedure returns no row, so callers get null rather than
            // an empty Model.View.
            Model.View view = null;
            using SqlDataReader reader = DBUtility.SqlHelper.ExecuteReader(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectView");
            // This is an if, not a while, so only the first row is mapped and any later rows are
            // ignored. The using declaration disposes the reader when the method ends.
            if (reader.Read())
            {
                // Reads ordinals 0 to 33, 34 columns in all, positionally in the Model.View
                // constructor's argument order. If a column is added, removed or reordered in
                // Dradefen_SelectView, this call must change with it. A column's Get method must
                // match its SQL type: int columns need GetInt32 and text columns need GetString,
                // or the call throws. Any NULL in these columns also throws.
                view = new Model.View(reader.GetInt32(0), reader.GetString(1),reader.GetString(2),reader.GetInt32(3),reader.GetInt32(4),reader.GetInt32(5),
                    reader.GetInt32(6),reader.GetString(7),reader.GetInt32(8),reader.GetInt32(9),reader.GetString(10),reader.GetInt32(11),reader.GetString(12),
                    reader.GetString(13),reader.GetInt32(14),reader.GetString(15),reader.GetString(16),reader.GetString(17),reader.GetString(18),reader.GetString(19),
                    reader.GetString(20),reader.GetInt32(21),reader.GetString(22),reader.GetString(23),reader.GetString(24),reader.GetInt32(25),reader.GetInt32(26),
                    reader.GetString(27),reader.GetString(28),reader.GetString(29),reader.GetString(30),reader.GetInt32(31),reader.GetInt32(32),reader.GetString(33)
                    );
            }
            return view;
        }

        //插入所有的值
        public int InsertView(Model.View view)
        {
            // 33 parameters, one for every Model.View property except ViewId, which the insert
            // does not send. Because the command type is StoredProcedure, SqlClient binds them to
            // the procedure by name. Their order in this array therefore does not change the SQL
            // call; it only has to agree with the index used in each Value assignment below.
            SqlParameter[] sp = 
            {
                new SqlParameter("@VipTable",SqlDbType.NVarChar),
                new SqlParameter("@PubliTable", SqlDbType.NVarChar),
                new SqlParameter("@ChiefTable",SqlDbType.Int), 
                new SqlParameter("@MonthTable",SqlDbType.Int),
                new SqlParameter("@WeekTable", SqlDbType.Int),
                new SqlParameter("@DayTable",SqlDbType.Int),
                new SqlParameter("@NewBookWarehouse",SqlDbType.NVarChar), 
                new SqlParameter("@Pop",SqlDbType.Int),
                new SqlParameter("@ChiefTaxis",SqlDbType.Int),
                new SqlParameter("@NewReview", SqlDbType.NVarChar),
                new SqlParameter("@NewBookTaxis", SqlDbType.NVarChar), 
                new SqlParameter("@SortReviewTable",SqlDbType.NVarChar),
                new SqlParameter("@AuthorshipReviewTable", SqlDbType.NVarChar),
                new SqlParameter("@VouchTaxis",SqlDbType.Int), 
                new SqlParameter("@DifferentAuthorLeague", SqlDbType.NVarChar),
                new SqlParameter("@NewAuthorLeague", SqlDbType.NVarChar),
                new SqlParameter("@TowneeAuthor",SqlDbType.NVarChar),
                new SqlParameter("@SpecialAuthor",SqlDbType.NVarChar),
                new SqlParameter("@NewVouch",SqlDbType.NVarChar),
                new SqlParameter("@NewAppear",SqlDbType.NVarChar), 
                new SqlParameter("@ReadingGift",SqlDbType.Int),
                new SqlParameter("@FirstSoulCivil",SqlDbType.NVarChar),
                new SqlParameter("@FirstSoulRow",SqlDbType.NVarChar),
                new SqlParameter("@SortTransfer",SqlDbType.NVarChar), 
                new SqlParameter("@SortPopTaxis",SqlDbType.Int),
                new SqlParameter("@ChiefReadingTaxis",SqlDbType.Int),
                new SqlParameter("@SoulCivilVouch",SqlDbType.NVarChar), 
                new SqlParameter("@NewSoulCivil",SqlDbType.NVarChar),
                new SqlParameter("@SoulCivilPop",SqlDbType.NVarChar),
                new SqlParameter("@SoulCivilRow",SqlDbType.NVarChar),
                new SqlParameter("@CivilVouchTaxis",SqlDbType.Int),
                new SqlParameter("@IntegralTaxis",SqlDbType.Int), 
                new SqlParameter("@IntegralTaxisRow",SqlDbType.NVarChar)
            };
            // Each sp[i] must receive the property named by the parameter declared at position i.
            // For example, sp[2] is @ChiefTable, so it takes view.ChiefTable. Adding a parameter
            // in the middle of the array means renumbering every assignment after it, or values
            // land in the wrong parameters without any error.
            sp[0].Value = view.VipTable;
            sp[1].Value = view.PubliTable;
            sp[2].Value = view.ChiefTable;
            sp[3].Value = view.MonthTable;
            sp[4].Value = view.WeekTable; 
            sp[5].Value = view.DayTable;
            sp[6].Value = view.NewBookWarehouse; 
            sp[7].Value = view.Pop;
            sp[8].Value = view.ChiefTaxis;
            sp[9].Value = view.NewReview;
            sp[10].Value = view.NewBookTaxis;
            sp[11].Value = view.SortReviewTable;
            sp[12].Value = view.AuthorshipReviewTable;
            sp[13].Value = view.VouchTaxis;
            sp[14].Value = view.DifferentAuthorLeague;
            sp[15].Value = view.NewAuthorLeague; 
            sp[16].Value = view.TowneeAuthor;
            sp[17].Value = view.SpecialAuthor;
            sp[18].Value = view.NewVouch;
            sp[19].Value = view.NewAppear;
            sp[20].Value = view.ReadingGift;
            sp[21].Value = view.FirstSoulCivil;
            sp[22].Value = view.FirstSoulRow; 
            sp[23].Value = view.SortTransfer;
            sp[24].Value = view.SortPopTaxis;
            sp[25].Value = view.ChiefReadingTaxis;
            sp[26].Value = view.SoulCivilVouch;
            sp[27].Value = view.NewSoulCivil;
            sp[28].Value = view.SoulCivilPop;
            sp[29].Value = view.SoulCivilRow;
            sp[30].Value = view.CivilVouchTaxis;
            sp[31].Value = view.IntegralTaxis;
            // Last assignment. sp has exactly 33 elements, so any index of 33 or more throws
            // IndexOutOfRangeException before the database is called.
            sp[32].Value = view.IntegralTaxisRow; 
            // The int returned is SqlHelper.ExecuteNonQuery's result passed through unchanged.
            // This method does not check it.
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_InsertView", sp);
        }

        //通过viewId更新所有的值
        public int UpdateViewById(Model.View view)
        {
            // Holds the same 33 parameters as InsertView, with @ViewId added as element 0, for 34
            // in all. Int parameters receive int properties and NVarChar parameters receive string
            // properties. A value that cannot be converted to the declared SqlDbType fails when
            // the command runs, not when Value is set.
            SqlParameter[] sp = 
            {
                new SqlParameter("@ViewId",SqlDbType.Int),
                new SqlParameter("@VipTable",SqlDbType.NVarChar),
                new SqlParameter("@PubliTable", SqlDbType.NVarChar),
                new SqlParameter("@ChiefTable",SqlDbType.Int), 
                new SqlParameter("@MonthTable",SqlDbType.Int),
                new SqlParameter("@WeekTable", SqlDbType.Int),
                new SqlParameter("@DayTable",SqlDbType.Int),
                new SqlParameter("@NewBookWarehouse",SqlDbType.NVarChar), 
                new SqlParameter("@Pop",SqlDbType.Int),
                new SqlParameter("@ChiefTaxis",SqlDbType.Int),
                new SqlParameter("@NewReview", SqlDbType.NVarChar),
                new SqlParameter("@NewBookTaxis", SqlDbType.NVarChar), 
                new SqlParameter("@SortReviewTable",SqlDbType.NVarChar),
                new SqlParameter("@AuthorshipReviewTable", SqlDbType.NVarChar),
                new SqlParameter("@VouchTaxis",SqlDbType.Int), 
                new SqlParameter("@DifferentAuthorLeague", SqlDbType.NVarChar),
                new SqlParameter("@NewAuthorLeague", SqlDbType.NVarChar),
                new SqlParameter("@TowneeAuthor",SqlDbType.NVarChar),
                new SqlParameter("@SpecialAuthor",SqlDbType.NVarChar),
                new SqlParameter("@NewVouch",SqlDbType.NVarChar),
                new SqlParameter("@NewAppear",SqlDbType.NVarChar), 
                new SqlParameter("@ReadingGift",SqlDbType.Int),
                new SqlParameter("@FirstSoulCivil",SqlDbType.NVarChar),
                new SqlParameter("@FirstSoulRow",SqlDbType.NVarChar),
                new SqlParameter("@SortTransfer",SqlDbType.NVarChar), 
                new SqlParameter("@SortPopTaxis",SqlDbType.Int),
                new SqlParameter("@ChiefReadingTaxis",SqlDbType.Int),
                new SqlParameter("@SoulCivilVouch",SqlDbType.NVarChar), 
                new SqlParameter("@NewSoulCivil",SqlDbType.NVarChar),
                new SqlParameter("@SoulCivilPop",SqlDbType.NVarChar),
                new SqlParameter("@SoulCivilRow",SqlDbType.NVarChar),
                new SqlParameter("@CivilVouchTaxis",SqlDbType.Int),
                new SqlParameter("@IntegralTaxis",SqlDbType.Int), 
                new SqlParameter("@IntegralTaxisRow",SqlDbType.NVarChar)
            };
            // Indices are one higher than in InsertView because of @ViewId. For example, @VipTable
            // is sp[0] there and sp[1] here, and @IntegralTaxisRow moves from sp[32] to sp[33].
            // Copying an assignment line between the two methods without changing its index puts
            // the value into the neighbouring parameter.
            sp[0].Value = view.ViewId;
            sp[1].Value = view.VipTable;
            sp[2].Value = view.PubliTable;
            sp[3].Value = view.ChiefTable;
            sp[4].Value = view.MonthTable;
            sp[5].Value = view.WeekTable;
            sp[6].Value = view.DayTable;
            sp[7].Value = view.NewBookWarehouse;
            sp[8].Value = view.Pop;
            sp[9].Value = view.ChiefTaxis;
            sp[10].Value = view.NewReview;
            sp[11].Value = view.NewBookTaxis;
            sp[12].Value = view.SortReviewTable;
            sp[13].Value = view.AuthorshipReviewTable;
            sp[14].Value = view.VouchTaxis;
            sp[15].Value = view.DifferentAuthorLeague;
            sp[16].Value = view.NewAuthorLeague; 
            sp[17].Value = view.TowneeAuthor;
            sp[18].Value = view.SpecialAuthor;
            sp[19].Value = view.NewVouch;
            sp[20].Value = view.NewAppear;
            sp[21].Value = view.ReadingGift;
            sp[22].Value = view.FirstSoulCivil;
            sp[23].Value = view.FirstSoulRow; 
            sp[24].Value = view.SortTransfer;
            sp[25].Value = view.SortPopTaxis;
            sp[26].Value = view.ChiefReadingTaxis;
            sp[27].Value = view.SoulCivilVouch;
            sp[28].Value = view.NewSoulCivil;
            sp[29].Value = view.SoulCivilPop;
            sp[30].Value = view.SoulCivilRow;
            sp[31].Value = view.CivilVouchTaxis;
            sp[32].Value = view.IntegralTaxis;
            // Last assignment. sp has exactly 34 elements, so an index of 34 or more throws
            // IndexOutOfRangeException before any database call.
            sp[33].Value = view.IntegralTaxisRow;
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_UpdateViewById", sp);
        }
    }
}
