-- Tables that part 003's query classes read, in their plainest form.
-- raster_columns: one row per raster column. SdeSql reads a column's owner and the name of its
-- tile table from here.
create table raster_columns (
	rastercolumn_id int not null primary key,
	owner varchar(128) not null,
	table_name varchar(128) not null,
	raster_column varchar(128) not null,
	block_table varchar(128) not null
);

-- The tile table of one raster column, created under the column's owner with the name given in
-- raster_columns.block_table (whoever creates it puts those two names in for {owner} and
-- {block_table}). One row per tile of a band at a pyramid level (rrd_factor).
create table {owner}.{block_table} (
	rasterband_id int not null,
	rrd_factor int not null,
	row_nbr int not null,
	col_nbr int not null,
	block_data varbinary(max)
);
