/*
 * Deletes the stored pyramid tiles of one raster band from a raster column's block table, running
 * inside SQL Server through the context connection. The column id given to the constructor
 * supplies the owner and block table name. deletePyramid runs one parameterized delete per pyramid
 * level and halves the tile row and column window between levels, so the same area is removed at
 * each coarser level.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using VeldeRia;
using VeldeRia.STRasterType;

namespace VeldeRia.STRasterUtil {
public class RasterOperation_IO : IDisposable
{
    public RasterOperation_IO(int rastercolumnID)
    {
        m_rastercolumnID = rastercolumnID;
    }

    public void deletePyramid(int start, int stop, int rasterbandID, int level, int miny, int maxy, int minx, int maxx)
    {
        String sql = "delete from "
                        +     SdeSql.getOwner(m_rastercolumnID)
                        + "." + SdeSql.getBlockTableName(m_rastercolumnID) 
                        + " where rasterband_id = @rasterband_id "
                        + "and rrd_factor = @rrd_factor "
                        + "and row_nbr >= @min_row_nbr and row_nbr <= @max_row_nbr "
                        + "and col_nbr >= @min_col_nbr and col_nbr <= @max_col_nbr";

        SqlConnection conn;
        SqlCommand    myCommand;
        
        // The context connection runs the delete in the calling SQL Server session and transaction
        // instead of opening a new client connection.
        conn = new SqlConnection("context connection=true");        
        myCommand = new SqlCommand(sql, conn);
        myCommand.Parameters.Add("@rasterband_id", SqlDbType.Int);
        myCommand.Parameters.Add("@rrd_factor", SqlDbType.Int);
        myCommand.Parameters.Add("@min_row_nbr", SqlDbType.Int);
        myCommand.Parameters.Add("@max_row_nbr", SqlDbType.Int);
        myCommand.Parameters.Add("@min_col_nbr", SqlDbType.Int);
        myCommand.Parameters.Add("@max_col_nbr", SqlDbType.Int);

        try {
            conn.Open();
            myCommand.Parameters[0].Value = rasterbandID;
            // Each level from start to stop inclusive gets one delete, and the level argument is
            // reused as the loop counter.
            for (level = start; level <= stop; level++) {
                myCommand.Parameters[1].Value = level;
                myCommand.Parameters[2].Value = miny;
                myCommand.Parameters[3].Value = maxy;
                myCommand.Parameters[4].Value = minx;
                myCommand.Parameters[5].Value = maxx;
                myCommand.ExecuteNonQuery();
                // Shifting right by one halves the tile window for the next level: columns 5..12
                // at the start level become 2..6, then 1..3.
                minx = minx >> 1; maxx = maxx >> 1;
                miny = miny >> 1; maxy = maxy >> 1;
            }
        } catch (SqlException e) {
            throw e;
        } finally {
            // Closing in finally releases the connection whether the delete succeeds or throws.
            conn.Close();
        }
    }
    
    private int m_rastercolumnID;

    protected virtual void Dispose(bool disposing) {
        if (disposing) {
            // Free other state (managed objects).
        }
    } 
    public void Dispose() {
        // Dispose of unmanaged resources.
        Dispose(true);
        // Suppress finalization.
        GC.SuppressFinalize(this);
    }
        
}; // RasterOperation_IO

} // VeldeRia.STRasterUtil
