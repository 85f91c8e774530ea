/*
 * Reads and writes book volumes through Dradefen_* stored procedures called via
 * DBUtility.SqlHelper. Each read maps rows into Model.Volume using the constructor shape int, int,
 * string, int. That is the same type pattern as the @VolumeId, @BookId, @VolumeName and @OrderNum
 * parameters of UpdateVolume. The paged read skips column 0 of its result, while the unpaged and
 * single-volume reads start at column 0, so the column offsets differ by one between procedures.
 * No state is shared between calls.
 */
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace DAL
{
    //卷数据库操作部分
    public class Volume:IDAL.IVolume
    {
        //按书号分页取出卷
        public IList<Model.Volume> SelectVolumeByBookId(int bookId, Model.PagerParameter pager)
        {
            Model.Volume volume = null;
            IList<Model.Volume> volumes = new List<Model.Volume>();
            SqlParameter[] sp = 
            {
                new SqlParameter("@startIndex",SqlDbType.Int),
                new SqlParameter("@endIndex",SqlDbType.Int),
                new SqlParameter("@docount",SqlDbType.Bit),
                new SqlParameter("@BookId",SqlDbType.Int)
            };
            sp[0].Value = pager.StartIndex;
            sp[1].Value = pager.EndIndex;
            sp[2].Value = pager.Docount;
            sp[3].Value = bookId;
            using SqlDataReader reader = DBUtility.SqlHelper.ExecuteReader(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectVolumeByBookId", sp);
            while (reader.Read())
            {
                // Uses ordinals 1 to 4 here but 0 to 3 in the unpaged overload. The first column
                // of Dradefen_SelectVolumeByBookId's result is never read.
                volume = new Model.Volume(reader.GetInt32(1),reader.GetInt32(2),reader.GetString(3),reader.GetInt32(4));
                volumes.Add(volume);
            }
            return volumes; 
        }

        /// <summary>
        /// Overload without paging: returns every volume of bookId from
        /// Dradefen_SelectVolumeByBookIdNotPager, or an empty list if there are none.
        /// </summary>
        public IList<Model.Volume> SelectVolumeByBookId(int bookId)
        {
            Model.Volume volume = null;
            IList<Model.Volume> volumes = new List<Model.Volume>();
            SqlParameter param = new SqlParameter("@BookId",SqlDbType.Int);
            param.Value = bookId;
            using SqlDataReader reader = DBUtility.SqlHelper.ExecuteReader(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectVolumeByBookIdNotPager", param);
            while (reader.Read())
            {
                volume = new Model.Volume(reader.GetInt32(0), reader.GetInt32(1), reader.GetString(2), reader.GetInt32(3));
                volumes.Add(volume);
            }
            return volumes;
        }

        //插入卷数据
        public int InsertVolume(Model.Volume volume)
        {
            // Unlike UpdateVolume, this sends no @VolumeId, so volume.VolumeId is ignored here.
            SqlParameter[] sp = 
            {
                new SqlParameter("@BookId",SqlDbType.Int),
                new SqlParameter("@VolumeName",SqlDbType.NVarChar),
                new SqlParameter("@OrderNum",SqlDbType.Int)
            };
            sp[0].Value = volume.BookId;
            sp[1].Value = volume.VolumeName;
            sp[2].Value = volume.OrderNum;
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_InsertVolume", sp);
        }

        public int DeleteVolume(int volumeId)
        {
            SqlParameter param = new SqlParameter("@volumeId",SqlDbType.Int);
            param.Value = volumeId;
            // Sends only the id; the result is what SqlHelper.ExecuteNonQuery reports for
            // Dradefen_DeleteVolume.
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_DeleteVolume", param);
        }

        public int UpdateVolume(Model.Volume volume)
        {
            SqlParameter[] sp = 
            {
                new SqlParameter("@VolumeId",SqlDbType.Int),
                new SqlParameter("@BookId",SqlDbType.Int),
                new SqlParameter("@VolumeName",SqlDbType.NVarChar),
                new SqlParameter("@OrderNum",SqlDbType.Int)      
            };
            sp[0].Value = volume.VolumeId;
            sp[1].Value = volume.BookId;
            sp[2].Value = volume.VolumeName;
            sp[3].Value = volume.OrderNum;
            return DBUtility.SqlHelper.ExecuteNonQuery(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_UpdateVolume", sp);
        }

        public Model.Volume SelectVolumeByVolumeId(int VolumeId)
        {
            // Returns null when the procedure yields no row.
            Model.Volume volume = null;
            SqlParameter param = new SqlParameter("@VolumeId", SqlDbType.Int);
            param.Value = VolumeId;
            using SqlDataReader reader = DBUtility.SqlHelper.ExecuteReader(DBUtility.SqlHelper.connectionString, CommandType.StoredProcedure, "Dradefen_SelectVolumeByVolumeId", param);
            // The while loop overwrites volume on every row. If the procedure returned two rows,
            // the second would be returned; with one row it acts like a single read.
            while (reader.Read())
            {
                volume = new Model.Volume(reader.GetInt32(0),reader.GetInt32(1),reader.GetString(2),reader.GetInt32(3));
            }
            return volume;
        }
    }
}
