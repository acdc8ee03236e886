/*
 * Runs a SQL query inside SQL Server and hands its rows back one at a time as raster structures in
 * unmanaged memory. run must be called first, because it opens the context connection and a data
 * reader and stores them in the shared DBConnection. Each next call reads one row, decodes the
 * binary raster in its first column and fills a newly allocated ST_RASTER_TYPE. Once the rows run
 * out, next closes the reader and connection and returns null. Dispose closes whichever of the
 * reader, command and connection was created.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using VeldeRia;
using VeldeRia.STRasterType;

namespace VeldeRia.STRasterUtil {
public class ST_RasterQuery_IO : IDisposable
{
    public ST_RasterQuery_IO()
    {
        DBConnection dbConnect = new DBConnection();
       
        connection = dbConnect;
        connection.isPrepared = false;
    }

    public unsafe void run(sbyte *stmt)
    {
        // The statement arrives from native code as a null-terminated byte string.
        String sql = new String(stmt);
        
        connection.Conn = new SqlConnection("context connection=true");
        connection.myCommand = new SqlCommand(sql, connection.Conn);
        connection.Conn.Open();
        
        connection.myReader = connection.myCommand.ExecuteReader();
        connection.isPrepared = true;
    }
    
    public unsafe ST_RASTER_TYPE *next ()
    {
        // A fresh block is allocated on each call. On success the caller takes ownership of it,
        // and the end-of-rows and failure paths free it here.
        ST_RASTER_TYPE *raster = (ST_RASTER_TYPE *) Marshal.AllocHGlobal(sizeof(ST_RASTER_TYPE));
        
        try {
            SqlBytes blobRaster = null;
            STRaster_Data data;
            System.IO.BinaryReader inBr;
            if (connection.myReader.Read()) {
                blobRaster = connection.myReader.GetSqlBytes(0);
                
                // process the returning raster
                if (!blobRaster.IsNull) {
                    
                    inBr = new System.IO.BinaryReader(blobRaster.Stream);
                    data = new STRaster_Data();
                    // The blob starts with a 4-byte raster id, which is read before the remaining
                    // raster data.
                    data.STRaster_id = inBr.ReadInt32();
                    data.Read(inBr);
                    STRaster_Data.rasterInit(data, raster);
                
                } else {
                    *raster = default;
                }
                
            } else {
                // No more rows means the query is finished, so the reader and connection are
                // closed and null tells the caller to stop.
                Marshal.FreeHGlobal((IntPtr) raster);
                connection.myReader.Close();
                connection.Conn.Close();
                
                return null;
            }
            
        } catch (Exception e) {
            Marshal.FreeHGlobal((IntPtr) raster);
            st_exception.ThrowSdeException(e.Message);
        } 
        
        return raster;
    }
    
    private DBConnection connection;
    
    protected virtual void Dispose(bool disposing) {
        if (disposing) {
            // Free other state (managed objects).
            if (connection.myReader != null) {
                connection.myReader.Close();
            }
            if (connection.myCommand != null) {
                connection.myCommand.Dispose();
            }
            if (connection.Conn != null) {
                connection.Conn.Close();
            }
        }
    } 
    public void Dispose() {
        // Dispose of unmanaged resources.
        Dispose(true);
        // Suppress finalization.
        GC.SuppressFinalize(this);
    }
} // ST_RasterQuery_IO

}// VeldeRia.STRasterUtil
