-- Stand-in for the ERP's stock line table: only the columns that the code reads.
CREATE TABLE LG_001_01_STLINE (TRCODE int, TOTAL float);
