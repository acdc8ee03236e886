/*
 * Builds and throws a nested ApplicationException subtype for raster errors. Both
 * ThrowSdeException overloads always throw and never return normally. One wraps a caller's message
 * as is; the other maps an integer code to a message.
 */
using System;


namespace VeldeRia.STRasterUtil
{
	public class st_exception
	{		
		[Serializable]
		public class ESRIRasterException : ApplicationException
		{
			/// <summary>
			/// Together with the Serializable attribute, this constructor lets the exception be
			/// rebuilt from serialized data.
			/// </summary>
			protected ESRIRasterException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base (info, context)
			{
			}

			public ESRIRasterException(String message, Exception inner) : base (message, inner)
			{
			
			}

			public ESRIRasterException(String message) : base (message)
			{
			}

			public ESRIRasterException() : base ()
			{			
			}
		}
		
		public static void ThrowSdeException(string sdeErrorString)
		{					
					ESRIRasterException ex = new ESRIRasterException(sdeErrorString);
					throw ex;
		}
		
		public static void ThrowSdeException(int sdeError)
		{
			ESRIRasterException ex;
			// Only _SE_RASTERCOLUMN_NOEXIST gets a specific message. Every other code becomes
			// "Unknown error" and loses the number.
			if (sdeError == _SE_RASTERCOLUMN_NOEXIST) 
			{
				ex = new ESRIRasterException("ST_Raster type is not installed :" + _SE_RASTERCOLUMN_NOEXIST);
			}
			else 
			{
				ex = new ESRIRasterException("Unknown error");
			}
			throw ex;			
		}
						
		public static int DBMS_ERR_INVALID_OBJECT = 208;
		
		public static int _SE_RASTERCOLUMN_NOEXIST = -226;
	}
}
