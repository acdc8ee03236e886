/*
 * Holds unmanaged raster pointers in a disposable object; every disposal path ends in Clean, and
 * the copy constructor shares another instance's raster pointer.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Runtime.InteropServices;

namespace VeldeRia.STRasterUtil
{
    public partial class ST_Raster_IO : IDisposable
    {
        unsafe private ST_RasterSS *pSTRaster;
        unsafe private ST_RASTER_TYPE *m_raster;
        internal IntPtr m_coordsys;

        /// <summary>
        /// Copies only the pSTRaster address, so both objects refer to the same unmanaged
        /// structure; m_raster and m_coordsys keep their defaults.
        /// </summary>
        unsafe internal ST_Raster_IO(ST_Raster_IO r)
        {
            pSTRaster = r.pSTRaster;
        }

        private void Release() {
            this.Clean();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        
		// Both branches call Clean, so the disposing flag does not change the outcome.
		if (disposing) {
		
			this.Clean();
            } else {
		
			this.Clean();
		
		}
        
        }

 	
        public void Dispose() {

            Dispose(true);

            // Once Clean has run, this tells the garbage collector to skip any finalizer for this
            // object.
            GC.SuppressFinalize(this);

        }
    }
}
