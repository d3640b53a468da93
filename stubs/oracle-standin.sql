-- Part of the Oracle stand-in (stubs/Oracle.ManagedDataAccess): Oracle's TO_DATE, which MariaDB 10.11 lacks,
-- for the formats the code uses ('dd-MM-yyyy', 'dd/MM/yyyy'); '' gives NULL as in Oracle.
SET sql_mode = '';
CREATE FUNCTION to_date(str VARCHAR(100), fmt VARCHAR(30)) RETURNS DATE DETERMINISTIC
RETURN STR_TO_DATE(NULLIF(str, ''), REPLACE(REPLACE(REPLACE(LOWER(fmt), 'dd', '%d'), 'mm', '%m'), 'yyyy', '%Y'));
