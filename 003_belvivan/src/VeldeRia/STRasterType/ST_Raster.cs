using System;
using System.Data.SqlTypes;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.SqlServer.Server;
using VeldeRia.STRasterUtil;

namespace VeldeRia.STRasterType
{
	/// <summary>
	/// Format.UserDefined makes SQL Server call Write and Read to store the value. MaxByteSize=-1
	/// lifts the 8000-byte limit. IsByteOrdered=false means the stored bytes can't be used for
	/// comparing, ordering or indexing.
	/// </summary>
	[SqlUserDefinedType(Format.UserDefined, IsFixedLength=false, MaxByteSize=-1, IsByteOrdered=false)]
	public sealed class ST_Raster : INullable, IBinarySerialize
	{
		/// <summary>
		/// Write stores this as the first Int32 in place of a raster id, and Read treats any
		/// leading -1 as a null raster. A raster whose first serialized Int32 is -1 therefore reads
		/// back as null.
		/// </summary>
		private int NULL_BINARY_RASTER_MARKER = -1;
		private STRasterType.STRaster_Data m_rasterData = null;		
		private bool m_Null = false;

		/// <summary>
		/// Constructs a new ST_Raster object with a given STRaster_Data object.
		/// </summary>
		/// 
		/// 
		/// <param name="rdata">
		/// STRaster_Data object to build ST_Raster object.
		/// </param>
		internal ST_Raster(STRasterType.STRaster_Data rdata) 
		{			
			// The passed STRaster_Data is kept by reference, not copied, and m_Null stays false.
			m_rasterData = rdata;			
		}

		/// <summary>
		/// Creates a new ST_Raster object that is a copy of the provided ST_Raster. 
		/// </summary>
		/// 
		/// 
		/// <param name="r">
		/// ST_Raster object to copy.
		/// </param>
		public ST_Raster(ST_Raster r) 
		{			
			// Only the reference is copied, so both objects share one STRaster_Data and a change
			// made through either one shows in the other.
			m_rasterData = r.m_rasterData;
			m_Null = r.m_Null;
		}

		/// <summary>
		/// Constructs a new, empty ST_Raster object. 
		/// </summary>
		public ST_Raster () 
		{			
			// An empty raster is not null (m_Null is false), but it has no data, so any member
			// that reads m_rasterData needs data set first.
			m_rasterData = null;
		}		

		/// <summary>
		/// Constructs a new ST_Raster object using a filename and a SELECT option from raster_columns.
		/// </summary>
		/// 
		/// <param name="filename">
		/// The file to create a new raster object.        
		/// </param>
		/// <param name="data">
		/// An array of bytes to use as the pixel data in the specified range.        
		/// </param>
		/// <param name="opt">
		/// The optional parameter to create a new raster object.
		/// The opt string comprises of the representations of the different optional parameters that
		/// are used to create a raster.
		/// It is possible to specify multiple values seperated by semicolon. (eg. "type=2;pyramid=2;"),which means the tool chooses first valid tile.    
		/// If not given, the value(NULL) is set to default.
		/// DEFAULT definition:
		///   raster_id	:	-1
		///   type	:	1 (Base Raster)
		///   XOrigin:	NULL
		///   YOrigin	:	NULL
		///   cellsizeX	:	NULL
		///   cellsizeY	:	NULL
		///
		///  Optional parameters:
		/// null;				: NULL.
		/// NULL;				: NULL, User defined fields (eg."col1=value1;col2=value2;col3=value3;")
		/// type=1				: Base Raster, 
		/// type=2				: Pyramided Raster,
		/// type=3				: Mosaicked Raster
		/// raster_id= value		: Raster_id in Raster_Columns GENERIC_ID
		/// XOrigin= value;		: X origin of a specified raster.
		/// YOrigin= value;		: Y origin of a specified raster.
		/// CellsizeX= value;		: The cell size in X axis.
		/// CellsizeY= value;		: The cell size in Y axis.
		/// </param>		
		[SqlMethod(IsDeterministic=true)]
        public static ST_Raster construct(SqlString filename, ST_Pixeldata data, SqlString opt)
        {
			string file;
			string optStr;
			
			// With neither a file nor pixel data there is nothing to build from, so the result is
			// a SQL NULL raster rather than an error.
			if (filename.IsNull && data.IsNull)
			{
				ST_Raster o = new ST_Raster();
				o.m_Null = true;	
				return o;
			}

			// Exactly one source is allowed: a file or pixel bytes, never both.
			if (!filename.IsNull && !data.IsNull)
			{
				STRasterUtil.st_exception.ThrowSdeException("Invalid argument - filename or data is not NULL");
			}

			file = null;
			if (!filename.IsNull) file = filename.ToString();
			
			optStr = null;
			if (!opt.IsNull) optStr = opt.ToString();

			// The leading null operation name marks a plain build. The other methods pass a name
			// such as "pyramid" or "mosaic" here.
			return new ST_Raster(new STRasterType.STRaster_Data(null, file, data, optStr, null));						
		}

		/// <summary>
		/// Assigns an ST_Raster object to an ST_Raster object.
		/// </summary>
		/// 
		/// <param name="r">
		/// The ST_Raster object to assign.
		/// </param>
		[System.Runtime.CompilerServices.SpecialName]
		public ST_Raster op_Assign (ST_Raster r)
		{			
			return r;
		}

		/// <summary>
		/// Assigns the second ST_Raster to the first.
		/// </summary>
		/// 
		/// <param name="a">
		/// The ST_Raster receive SecondRaster.
		/// </param>
		/// <param name="r">
		/// The second ST_Raster to assign.
		/// </param>
		[System.Runtime.CompilerServices.SpecialName]
		public void op_Assign (ref ST_Raster a, ST_Raster r)
		{
			// This replaces the caller's variable with a new wrapper, but the STRaster_Data is
			// still shared with r.
			a = new ST_Raster(r);			
		}
		
		
		/// <summary>
		/// Checks whether the actual ST_Raster object is null or not.
		/// </summary>
		/// <returns>
		/// {TRUE} if the object is Null, otherwise {FALSE}.
		/// </returns>
		public bool IsNull
		{
			// The bool is marshalled as a single byte when it crosses into native code.
			[return: MarshalAs(UnmanagedType.U1)]
			get 
			{
				return m_Null;
			}			
		}

		/// <summary>
		/// A null ST_Raster object.
		/// </summary>
		public static ST_Raster Null
		{
			get 
			{
				ST_Raster result = new ST_Raster();
				result.m_Null = true;				
				return result;
			}			
		}
		
		/// <summary>
		/// Converts an ST_Raster object to a string.
		/// </summary>
		[SqlMethod(DataAccess = DataAccessKind.Read, SystemDataAccess = SystemDataAccessKind.Read)]
        public sealed override string ToString()
        {
			SqlChars s;
			// A null parameter asks STRaster_Data.describe for its default set of values.
			s = describe(SqlString.Null);	
			return s.ToSqlString().ToString();
        }
		
		/// <summary>
		/// Returns an ST_Raster from a string.
		/// </summary>
		///<param name="s">
		/// A string.
		///
		/// A raster can be specified as a string in the following ways:
		/// 
		///1. Select query string 
		///	A well-formed select-query string from the customer
		///
		///	eg.<raster_string>,<option_string> 
		///<raster> = select raster from <table>
		///<option> = subset(raster, polygon, CellsizeX=100, CellsizeY=100) 
		/// 
		/// The select query string , it must be started with the keyword "select"
		/// and must be delimited to two parts by comma. 
		/// </param>
		public static ST_Raster Parse(SqlString s)
		{	
			if (s.IsNull)
			{
				ST_Raster result = new ST_Raster();
				result.m_Null = true;				
				return result;
			}			
			
			// The string is split on every comma. "select raster from t,type=2" gives two parts: a
			// query and an option string. Any further comma gives three or more parts, and that
			// falls to the null branch below.
			string str = Convert.ToString(s);
			char[] delimeter = new char[1];
			delimeter[0] = ',';
			string[] rangeArray = str.Split(delimeter);
			
			// The first part goes in as the filename argument, so construct receives the query
			// text in place of a file name.
			if (rangeArray.Length == 2)
			{
				SqlString param = (SqlString)rangeArray[1];
				return construct((SqlString)rangeArray[0], ST_Pixeldata.Null, param);
			}
			else if (rangeArray.Length == 1)
			{
				// With no comma there is no option string, and construct uses its defaults.
				SqlString param = (SqlString)null;
				return construct((SqlString)rangeArray[0], ST_Pixeldata.Null, param);
			}
			else
			{
				// Input with more than one comma gives a null raster instead of an error.
				ST_Raster result = new ST_Raster();
				result.m_Null = true;				
				return result;
			}			
		}
			
		/// <summary>
		/// Writes the object using the specified BinaryWriter.
		/// </summary>
		public void Write(System.IO.BinaryWriter w)
		{
			// A null raster writes only the marker, four bytes. Read must check the same marker
			// before it reads anything else.
			if (this.IsNull)
			{
				w.Write(NULL_BINARY_RASTER_MARKER);
			}
			else
			{
				this.m_rasterData.Write(w);	
			}
		}

		/// <summary>
		/// Fills the object using the specified BinaryReader.
		/// </summary>
		public void Read(System.IO.BinaryReader r)
		{
			// Read consumes this first Int32 itself and assigns it as the id. STRaster_Data.Read
			// must therefore begin at the bytes that follow it.
			int rasterid = r.ReadInt32();

			if (rasterid == NULL_BINARY_RASTER_MARKER)
			{
				m_Null = true;
			}
			else
			{
				// A fresh STRaster_Data is made on each read, so no state carries over from an
				// earlier value.
				m_rasterData = new STRasterType.STRaster_Data();
				SqlInt32 rid = (SqlInt32)rasterid;
				m_rasterData.STRaster_id = rid;
				m_rasterData.Read(r);
			}
		}

		/// <summary>
		/// Returns the version of this type.
		/// </summary>
		[SqlMethod(IsDeterministic=true)]
        public static SqlString getVersion()
        {
			SqlString result;
			string version;
			const int VERSION = 1;
			const int SUBVERSION = 0;
			const int SUBSUBVERSION = 0;

			// This yields "1.0.0".
			version = VERSION.ToString() + "."+SUBVERSION.ToString() +"."+SUBSUBVERSION.ToString();
			result = new SqlString(version);
			return result;
        }
	
		/// <summary>
		/// Returns a string containing the values of the parameters 
		/// that are stored in the objects of the ST Raster object.
		/// </summary>
		/// 
		/// <param name="param">
		/// A string which tells what parameters to return information about.
		/// Only the keyword "all" or any combination of the parameter names,
		/// separated by commas is acceptable.
		/// </param>
		[SqlMethod(DataAccess = DataAccessKind.Read, SystemDataAccess = SystemDataAccessKind.Read, IsDeterministic=true)]
        public SqlChars describe(SqlString param)
        {
			// A raster without a band list describes as SQL NULL.
			if (m_rasterData.rasterband_list == null) {
				return SqlChars.Null;
			} else {
				if (param.IsNull)
				{
					return m_rasterData.describe(null);
				}
				else
				{
					return m_rasterData.describe(param.ToString());
				}
			}
        }

		/// <summary>
		/// Exports raster to the specified file
		/// </summary>		
		/// 
		/// <param name="filename">
		/// Raster file to be saved.
		/// </param>
		/// 
		/// <param name="param">
		/// Export options for raster file.
		/// 
        /// DEFAULT:
        ///   To exportToFile an existing raster object.
		/// 
		/// raster  = SELECT raster FROM Table WHERE id=1
		///
		/// Functional Options:
		/// option=new	:output new raster file.
        /// 
        /// When append option used:
        /// 0 Band Imagine ->  IMG 
        /// 1 Band Imagine -> IMG.1
        /// n Band Imagine -> IMG.n
		/// </param>
		[SqlMethod(DataAccess = DataAccessKind.Read, SystemDataAccess = SystemDataAccessKind.Read, IsDeterministic=true)]
        public SqlChars exportToFile(SqlString filename, SqlString param)
        {
			// A null filename returns SQL NULL and exports nothing.
			if (filename.IsNull) 
			{
				return SqlChars.Null;
			}
			if (param.IsNull) 
			{
				return m_rasterData.exportToFile(filename.ToString(), null);				
			}
			else
			{
				return m_rasterData.exportToFile(filename.ToString(), param.ToString());
			}			
        }

		/// <summary>
		/// Build pyramid for raster.
		/// </summary>
		/// 
		/// <param name="param">
		/// Pyramid options for raster.
		///
		/// DEFAULT:
		///   To buildPyramid an existing raster object.
		/// raster = SELECT raster FROM Table WHERE id=1			
		///</param>
		///
		/// <returns>
        /// ST_Raster built pyramid.
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
		public ST_Raster buildPyramid(SqlString param)
        {
			ST_Raster result;
			int type;
			string param_str = null;
			
			if (!param.IsNull) {
				param_str = param.ToString();
			}
			// This builds a new request object named "pyramid", so the current raster is not
			// changed. The steps below copy its id and type onto the request.
			result = new ST_Raster(new STRasterType.STRaster_Data("pyramid", null, ST_Pixeldata.Null, param_str, null));										

			SqlInt32 iraster_id;
			// A null id throws, a negative id is not copied, and the request keeps the id it got
			// from its constructor.
			iraster_id = (SqlInt32)this.m_rasterData.raster_id;
			if(iraster_id.IsNull) {
				throw new System.ArgumentNullException();
			}
			else {
				if(iraster_id.Value >= 0) {
					result.m_rasterData.STRaster_id = iraster_id;
				}
			}
			
			type = this.m_rasterData.type;
			
			// A negative type is not carried over either, which matches the type setter.
			if(type >= 0) {
					result.m_rasterData.type = type;
			}
			
			return result;					
        }

		/// <summary>
		/// Build stats for raster.
		/// </summary>
		/// 
		/// <param name="level">
		/// Stats level for raster.		
		///</param>
		///
		/// <returns>
        /// ST_Raster built stats.
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
		public ST_Raster buildStats(SqlInt32 level)
        {
			ST_Raster result;
			int type;
			string param_str = null;
			
			if (!level.IsNull) {
				// For example, level 3 becomes the option string "level=3". A null level sends no
				// option at all.
				param_str = "level="+level.ToString();
			}
			result = new ST_Raster(new STRasterType.STRaster_Data("stats", null, ST_Pixeldata.Null, param_str, null));										
			
			SqlInt32 iraster_id;
			iraster_id = (SqlInt32)this.m_rasterData.raster_id;
			if(iraster_id.IsNull) {
				throw new System.ArgumentNullException();
			}
			else {
				if(iraster_id.Value >= 0) {
					result.m_rasterData.STRaster_id = iraster_id;
				}
			}
			type = this.m_rasterData.type;
			
			if(type >= 0) {
					result.m_rasterData.type = type;
			}
			
			return result;
						
        }

		/// <summary>
		/// delete raster stats.
		/// </summary>
		///
		/// <returns>
        /// ST_Raster without stats.
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
		public ST_Raster deleteStats()
        {
			ST_Raster result;
			int type;
			
			// The operation name alone is the request. There is no file, data or option.
			result = new ST_Raster(new STRasterType.STRaster_Data("deleteStats", null, ST_Pixeldata.Null, null, null));
						
			SqlInt32 iraster_id;
			iraster_id = (SqlInt32)this.m_rasterData.raster_id;
			if(iraster_id.IsNull) {
				throw new System.ArgumentNullException();
			}
			else {
				if(iraster_id.Value >= 0) {
					result.m_rasterData.STRaster_id = iraster_id;
				}
			}
			
			type = this.m_rasterData.type;
			
			if(type >= 0) {
					result.m_rasterData.type = type;
			}
			
			return result;
        }
		
		/// <summary>
		/// delete raster colormap.
		/// </summary>
		///
		/// <returns>
        /// ST_Raster without colormap.
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
		public ST_Raster deleteColormap()
        {
			ST_Raster result;
			int type;
			
			result = new ST_Raster(new STRasterType.STRaster_Data("deleteColormap", null, ST_Pixeldata.Null, null, null));
						
			SqlInt32 iraster_id;
			iraster_id = (SqlInt32)this.m_rasterData.raster_id;
			if(iraster_id.IsNull) {
				throw new System.ArgumentNullException();
			}
			else {
				if(iraster_id.Value >= 0) {
					result.m_rasterData.STRaster_id = iraster_id;
				}
			}
			
			type = this.m_rasterData.type;
			
			if(type >= 0) {
					result.m_rasterData.type = type;
			}
			
			return result;			            
        }

		/// <summary>
		/// Build colormap for raster.
		/// </summary>
		/// 
        /// <param name="filename">
        /// Local or network colormap file to use.
        /// 
        /// Colormap text file example-
        /// 
        /// #Sample ASCII Colormap, ESRI
        /// COLORMAP
        /// 0     2  125  115  145
        /// 3    11   34   67  176
        /// 12    13    0  200    0
        /// 14   18  252   90    4
        ///
        ///
        /// The name of this colormap file would be "NameOfColormapFile".clr
        /// The first value is color map table. It contains RGB values for each
        /// band.
        /// The second value is the band count. In this example, the first range
        /// means RGB of band 0 = (125, 145, 115)
        /// 
        /// Each range's lower limit is the value of the first row and upper limit is
        /// the value of the first column plus the value of the second column.
        /// 
        /// Colormap less than 256 entries can be defined, 
        /// leaving entries undefined.
        ///</param>		
		[SqlMethod(IsDeterministic=true)]
		public ST_Raster setColormap(SqlString filename)
        {
			ST_Raster result;
			int type;
			string iFile = null;
			
			if (!filename.IsNull) {
				iFile = filename.ToString();
			}
			// A null filename is passed on as null. Its handling is left to STRaster_Data.
			result = new ST_Raster(new STRasterType.STRaster_Data("setColormap", iFile, ST_Pixeldata.Null, null, null));			

			SqlInt32 iraster_id;
			iraster_id = (SqlInt32)this.m_rasterData.raster_id;
			if(iraster_id.IsNull) {
				throw new System.ArgumentNullException();
			}
			else {
				if(iraster_id.Value >= 0) {
					result.m_rasterData.STRaster_id = iraster_id;
				}
			}
			
			type = this.m_rasterData.type;
			
			if(type >= 0) {
					result.m_rasterData.type = type;
			}
			
			return result;
        }

		/// <summary>
		/// Mosaic two rasters in specified way.
		/// </summary>
		/// 
		/// <param name="filename">
		/// The file to mosaic with an existing raster.        
		/// </param>
		/// <param name="data">
		/// An array of bytes to mosaic with an existing raster.        
		/// </param>
		/// <param name="param">
		/// Mosaic option.
		/// 
		/// Mosaic method= {first, last, min, max, mean, minmax, blend}, default value 'first'.
		/// Blank value (':') =  use the default value.
		/// "first"	:	Only filled values.
		/// "last"	:	New file data overlays old file data
		/// "min"	:	Lower value comparison for newly filled Areas.
		/// "max"	:	Higher value comparison for newly filled Areas.
		/// "add"	:	Addition value comparison for newly filled Areas.
		/// "mean"	:	Average value comparison for newly filled Areas.
		/// "overlay":	Overlay value comparison for newly filled Areas.
        ///
		/// "priority"	:	Highest priority (lowest value) value comparison for newly filled Areas.
		/// </param>
		[SqlMethod(IsDeterministic=true)]
		public ST_Raster mosaic(SqlString filename, ST_Pixeldata data, SqlString param)
        {
			// Unlike construct, mosaic needs something to merge: both sources null is an error,
			// not a null result.
			if (filename.IsNull && data.IsNull) 
			{
				st_exception.ThrowSdeException("Invalue argument- NULL value not allowed");
			}
			if (!filename.IsNull && !data.IsNull) 
			{
				st_exception.ThrowSdeException("Invalue argument- filename or data is not NULL");
			}

			ST_Raster result;
			int type;
			string ifile = null;
			string param_str;
			
			param_str = null;
			if (!filename.IsNull) {
				ifile = filename.ToString();
			}
			if (!param.IsNull) {
				param_str = param.ToString();
			}
			// The same one-source rule as construct applies. Only the operation name differs.
			result = new ST_Raster(new STRasterType.STRaster_Data("mosaic", ifile, data, param_str, null));	
			
			SqlInt32 iraster_id;
			iraster_id = (SqlInt32)this.m_rasterData.raster_id;
			if(iraster_id.IsNull) {
				throw new System.ArgumentNullException();
			}
			else {
				if(iraster_id.Value >= 0) {
					result.m_rasterData.STRaster_id = iraster_id;
				}
			}
			
			type = this.m_rasterData.type;
			
			if(type >= 0) {
					result.m_rasterData.type = type;
			}
			
			return result;
        }
		
		/// <summary>
		/// crop raster to the new extent.
		/// </summary>
		///
		/// <param name="param">
		/// crop options for raster.
		///
		/// DEFAULT:
		///   To crop an existing raster object.
		/// raster = SELECT raster FROM Table WHERE id=1			
		///</param>
		///
		/// <param name="extent">
		/// ROI(Region Of Interest).
		///
        /// ROI definition: "MINX,MINY,MAXX,MAXY"
		///</param>
		///	
		/// <returns>
        /// ST_Raster cropped raster.
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
		public ST_Raster crop(SqlString param, SqlString extent)
        {
			ST_Raster result;
			int type;
			string param_str;
			string extent_str;
			
			extent_str = null;
			param_str = null;

			if (!param.IsNull) {
				param_str = param.ToString();
			}
			if (!extent.IsNull) {
				extent_str = extent.ToString();
			}

			// The argument order differs from the other operations: the extent goes in the option
			// slot and param goes in the fifth slot.
			result = new ST_Raster(new STRasterType.STRaster_Data("crop", null, ST_Pixeldata.Null, extent_str, param_str));										
			
			SqlInt32 iraster_id;
			iraster_id = (SqlInt32)this.m_rasterData.raster_id;
			if(iraster_id.IsNull) {
				throw new System.ArgumentNullException();
			}
			else {
				if(iraster_id.Value >= 0) {
					result.m_rasterData.STRaster_id = iraster_id;
				}
			}
			type = this.m_rasterData.type;
			
			if(type >= 0) {
					result.m_rasterData.type = type;
			}
			
			return result;
						
        }

		/// <summary>
		/// subset a raster from a specified range.
		/// </summary>
		///
		/// <param name="param">
		/// subset Range for raster.
		///
		/// DEFAULT:
		///   To subset an existing raster object.
		/// raster = SELECT raster FROM Table WHERE id=1			
		///</param>
		///
		/// <param name="opt">
        /// DEFAULT
		///  x_scale = 1, 
		///  y_scale = 1,
		///  Rotation = 0,
		///
		///   <subset options>             
		///   x_scale= an integer value :    X scale range reduction (inverse of zoom_x)
		///   y_scale= an integer value :    Y scale range reduction (inverse of zoom_y)
		///   Rotation= an integer value :   rotation degree.    	    
		///</param>
		///	
		/// <returns>
        /// ST_Raster subseted raster fragment.
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
		public ST_Raster subset(SqlString param, SqlString opt)
        {						
			STRasterType.STRaster_Data iData;
			
			if (opt.IsNull) 
			{
				// param is read without a null check. The opt string is optional.
				iData = this.m_rasterData.subset(param.ToString(), null);
			}
			else 
			{
				iData = this.m_rasterData.subset(param.ToString(), opt.ToString());
			}

			// A null from STRaster_Data.subset is reported as a SQL NULL raster, not as an error.
			if (iData == null) 
			{
				ST_Raster r = new ST_Raster();
				r.m_Null = true;
				return r;
			}
			else 
				return new ST_Raster(iData);						
        }
		
		/// <summary>
		/// Returns whether raster has colormap or not.
		/// </summary>
		/// 
		/// <returns>
		/// Return If the raster has colormap or not.
		/// 
		///		1	:	Raster has colormap
		///		0	:	Raster does not have colormap
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
        public SqlInt32 hasColormap()
        {
			
			STRasterType.STRaster_Data rdata =this.m_rasterData;
			// A colormap is reported only for a single-band raster. Any other band count answers 0
			// without looking at the flags.
			if (rdata.rasterBandCount != 1) 
			{ // maximum 1 band has colormap
				return 0;
			}
			else if ((rdata.rasterband_list[0].flags & 8192) > 0)
			{
				return 1;
			}
			return 0;
        
        }


		/// <summary>
		/// Returns whether raster has statistical information or not.
		/// </summary>
		/// 
		/// <returns>
		/// Return If the raster has stats or not.
		/// 
		///		1	:	Raster has stats
		///		0	:	Raster does not have stats
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
        public SqlInt32 hasStats()
        {
			STRasterType.STRaster_Data rdata = this.m_rasterData;
			if (rdata.rasterBandCount == 0) 
			{
				return 0;
			}
			else if ((rdata.rasterband_list[0].flags & 32768) > 0)
			{
				return 1;
			}
			return 0;
        }

		/// <summary>
		/// Returns the type of compression that is used for the raster.
		/// </summary>
		/// 
		/// <returns>
		/// the type of compression for the raster.
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
        public SqlString getCompressionType()
        {  			    
			int compType;
			
			STRasterType.STRaster_Data rdata = this.m_rasterData;	
						
			// Every getter below reads band 0, so a raster with no bands gives SQL NULL.
			if (rdata.rasterBandCount == 0) 
			{
				SqlString r = SqlString.Null;
				return r;
			}
			
			// Bits 10 to 15 of types hold the compression code. For example, types = 2048 gives
			// 2048/1024 = 2, which is JPEG.
			compType = ((rdata.rasterband_list[0].types / 1024) & 63);

			switch (compType) 
			{

				case 0:
					return new SqlString("NONE");
				case 1:
					return new SqlString("LZ77");
				case 2:
					return new SqlString("JPEG");
				case 3:
					return new SqlString("JP2");
				default :
					return new SqlString("UNKNOWN"); 
			}
			
        }

		/// <summary>
		/// Returns the type of interpolation that is used for the raster.
		/// </summary>
		/// 
		/// <returns>
		/// the type of interpolation for the raster.
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
        public SqlString getInterpolationType()
        {
			int interpolationType;
			
			STRasterType.STRaster_Data rdata = this.m_rasterData;
			
			if (rdata.rasterBandCount == 0) 
			{
				SqlString r = SqlString.Null;
				return r;
			}
			
			// The low three bits of flags hold the interpolation code, so 0 to 7 are possible.
			// Codes 4 to 7 report UNKNOWN.
			interpolationType = (rdata.rasterband_list[0].flags & 7);

			switch (interpolationType) 
			{				
				case 0:
					return new SqlString("NONE");
				case 1:
					return new SqlString("NEAREST");
				case 2:
					return new SqlString("BILINEAR");
				case 3:
					return new SqlString("BICUBIC");
				default :
					return new SqlString("UNKNOWN");
			}
        }

		/// <summary>
		/// Returns the interleave type of a raster.
		/// </summary>
		/// 
		/// <returns>
		/// the type of interleaving for the raster.
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
        public SqlString getInterleaveType()
        {
			int interleaveType;
			
			STRasterType.STRaster_Data rdata = this.m_rasterData;

			if (rdata.rasterBandCount == 0) 
			{
				SqlString r = SqlString.Null;
				return r;
			}
			
			// Bits 8 and 9 of types hold the interleave code. For example, types = 256 gives 1,
			// which is CONTIGUOUS.
			interleaveType = (rdata.rasterband_list[0].types >> 8) & 3;

			switch (interleaveType) 
			{			
				case 0:
					return new SqlString("SEQUENTIAL");
				case 1:
					return new SqlString("CONTIGUOUS");
				default :
					return new SqlString("UNKNOWN");  							
			}
											
        }

		/// <summary>
		/// Returns the pixel type of a raster.
		/// </summary>
		/// 
		/// <returns>
		/// the type of pixel for the raster.
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
        public SqlString getPixelType()        
        {
            int pixelType;
			
			STRasterType.STRaster_Data rdata = this.m_rasterData;

			if (rdata.rasterBandCount == 0) 
			{
				SqlString r = SqlString.Null;
				return r;
			}
			
			// The upper 16 bits of types hold the pixel type. For example, types = 4194304 (64 ×
			// 65536) gives 64, which is UINT8.
			pixelType = (rdata.rasterband_list[0].types / 65536) & 65535;

			
            switch (pixelType) 
			{
				case 64:
					return new SqlString("UINT8");
				case 65:
					return new SqlString("INT8");
				case 128:
					return new SqlString("UINT16");
				case 129:
					return new SqlString("INT16");
				case 256:
					return new SqlString("UINT32");

				case 257:
					return new SqlString("INT32");
				case 258:
					return new SqlString("FLOAT");
				case 512:					
					return new SqlString("DOUBLE");
				case 8:
					return new SqlString("1BIT");
				case 32:
					return new SqlString("4BIT");
			}
			return new SqlString("UNKNOWN");
		}

		/// <summary>
		/// Returns the pyramid level of a pyramid raster.
		/// </summary>
		/// 
		/// <returns>
		/// the pyramid level of raster.
		/// </returns>
		[SqlMethod(IsDeterministic=true)]
        public SqlInt32 getPyramidLevel()
        {						
			STRasterType.STRaster_Data rdata = this.m_rasterData;
			
			if (rdata.rasterBandCount == 0) 
			{
				return SqlInt32.Null;
			}
			// The pyramid level is the upper 16 bits of the first band's flags. For example, flags
			// = 131072 (2 × 65536) gives level 2.
			SqlInt32 level = (SqlInt32)0xffff;
			return (SqlInt32)(rdata.rasterband_list[0].flags /
				65536) & level;
        }

		/// <summary>
		/// Gets this ST_Raster's raster_id as an int.
		/// </summary>
		public int raster_id
		{
			get
			{
				return m_rasterData.raster_id;
			}
		}

		/// <summary>
		/// Sets this ST_Raster's raster_id as a SqlInt32.
		/// </summary>
		/// 
		/// <remarks>
		/// A null value throws ArgumentNullException; a negative value is ignored.
		/// </remarks>		
		public SqlInt32 STRaster_id
		{
			// A null value throws and a negative value leaves the id unchanged, the same rules the
			// operation methods use when they copy the id.
			[SqlMethod(IsDeterministic=true, IsPrecise=true)]
			set
			{
				if (value.IsNull) {
					throw new System.ArgumentNullException();
				} else {
					if (value.Value >= 0) {
						m_rasterData.STRaster_id = value;
					}
				}
			}
		}

		/// <summary>
		/// Gets this ST_Raster's raster/column  type as an int.
		/// </summary>
		/// 
		/// <remarks>
		/// ST_RasterColumn type has type attribute with raster_columns.col_type_id,       
		/// follows ArcSDE column type definition .
		///	SE_RASTER_TYPE_UNCOMPRESSED = 1,        
		///	SE_RASTER_TYPE_COMPRESSED = 2,        
		///	SE_RASTER_TYPE_EMBEDDED = 3,       
		///	SE_RASTER_TYPE_IMPORTED = 4             
		/// ST_RasterColumn object type is set according to passed parameter 
		///	in construct method. Constructor supports only single type value
		///	even though constructor based on multidimensional array type.
		///	A negative value is ignored.
		///		
		/// if ST_Raster type is from select column type should be used to ST_Raster type
		///
		/// </remarks>				
		public int type
		{	
			get
			{
				return m_rasterData.type;
			}			
			set
			{
				// A negative value is ignored, so the type can't be cleared back to a negative
				// marker through this setter.
				if (value >= 0) {
					m_rasterData.type = value;
				}
			}
		}
		
		/// <summary>
		/// Minimum import x extent of the raster.
		/// </summary>	
		public SqlDouble minx
		{
			get
			{
				STRasterType.STRaster_Data mdata = m_rasterData;
				// A raster with no extent reports SQL NULL for all four bounds.
				if (mdata.extent != null)
				{
					SqlDouble sd = new SqlDouble(mdata.extent.minx);
					return sd;
				}
				else
				{
					return SqlDouble.Null;
				}
			}
		}

		/// <summary>
		/// Minimum import y extent of the raster.
		/// </summary>	
		public SqlDouble miny
		{
			get
			{
				STRasterType.STRaster_Data mdata = m_rasterData;
				if (mdata.extent != null)
				{
					SqlDouble sd = new SqlDouble(mdata.extent.miny);
					return sd;
				}
				else
				{
					return SqlDouble.Null;
				}
			}
		}

		/// <summary>
		/// Maximum import x extent of the raster.
		/// </summary>
		public SqlDouble maxx
		{
			get
			{
				STRasterType.STRaster_Data mdata = m_rasterData;
				if (mdata.extent != null)
				{
					SqlDouble sd = new SqlDouble(mdata.extent.maxx);
					return sd;
				}
				else
				{
					return SqlDouble.Null;
				}
			}
		}

		/// <summary>
		/// Maximum import y extent of the raster.
		/// </summary>
		public SqlDouble maxy
		{
			get
			{
				STRasterType.STRaster_Data mdata = m_rasterData;
				if (mdata.extent != null)
				{
					SqlDouble sd = new SqlDouble(mdata.extent.maxy);
					return sd;
				}
				else
				{
					return SqlDouble.Null;
				}
			}
		}

		/// <summary>
		///Get method for inner STRaster_Data object.		
		/// </summary>
		internal STRasterType.STRaster_Data rasterData
		{
			get
			{
				// This returns the shared instance itself, so changes made through it affect this
				// raster.
				return m_rasterData;
			}
		}
	}
}
