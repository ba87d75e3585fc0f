/*
 * Reads and writes an Access database file stored next to the executable, all through one shared
 * OleDbConnection. Queries go through getDS, and dataSetToIList maps each returned row onto an
 * object by matching property names to column names. Writes are SQL text built by concatenation,
 * with string values passed through escapeSql. update opens and closes the connection itself.
 * Multi-statement operations instead open it once, call batchUpdate for each statement and then
 * close it. TVehicleInfoTemp holds both car and ship rows, told apart by whether carNum or
 * shipName is null, and uses isDelete for soft deletion and -1/0 values for its baopanLast and
 * isSelect flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using com.ky.drarorix.bo;
using System.Text;
namespace dorrevan
{
    class DAO
    {
        /// <summary>
        /// The one connection every method here shares. update calls Open on it, so it must be
        /// closed when update is called; batchUpdate instead needs it already open.
        /// </summary>
        public OleDbConnection conn;
        /// <summary>
        /// These three fields are replaced on each call, so they only hold the objects of the most
        /// recent query or statement.
        /// </summary>
        private OleDbDataAdapter oda;
        private OleDbCommand cmd;
        private DataSet myds;

        /// <summary>
        /// Builds the connection string from the startup folder and Config.DatabasePassword but
        /// does not open the connection.
        /// </summary>
        public DAO()
        { 
            string s = "Data Source=" + Application.StartupPath + "/dorrevan.accdb" + 
                    ";Jet OLEDB:Database Password=" + Config.DatabasePassword; 
            // Uses the Jet 4.0 provider when Config.SysVersion equals Config.XP and the ACE 12.0
            // provider for every other value.
            if (Config.SysVersion == Config.XP)
            {
                conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" + s);
            }
            else
            {
                conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;" + s);
            }
        }

        /// <summary>
        /// Fill opens the connection itself when it is closed and returns it to that state, so no
        /// Open is needed here. On failure the connection is closed before the exception is passed
        /// on.
        /// </summary>
        public DataSet getDS(string sql)
        { 
            myds = new DataSet(); 
            oda = new OleDbDataAdapter(sql, conn);
            try
            {
                oda.Fill(myds); 
            }
            catch (Exception e)
            {
                conn.Close();
                throw e;
            }

            return myds;
        }

        /// <summary>
        /// Runs one statement with its own Open/Close pair and returns true when at least one row
        /// was affected. For example, an update whose where clause matches nothing returns false.
        /// </summary>
        public bool update(string sql)
        { 
            conn.Open(); 
            cmd = new OleDbCommand(sql, conn);
            int count = 0;

            try
            {
                count = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                conn.Close();
                throw e;
            }
            conn.Close();

            return count > 0;
        }

        /// <summary>
        /// Runs one statement on a connection the caller has already opened and leaves it open. On
        /// error it closes the connection and rethrows, which ends the caller's batch.
        /// </summary>
        public void batchUpdate(string sql)
        {
            cmd = new OleDbCommand(sql, conn);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                conn.Close();
                throw e;
            }
        }

        /// <summary>
        /// Returns null for a null table and an empty list for a table with no rows. Otherwise it
        /// builds one T per row in row order.
        /// </summary>
        private static List<T> dataSetToIList<T>(DataTable table)
        { 
            if (table == null)
            { return null; } 
            List<T> li = new List<T>();

            for (int i = 0; i < table.Rows.Count; i++)
            { 
                // T must have a public parameterless constructor.
                T _t = (T)Activator.CreateInstance(typeof(T));
                PropertyInfo[] propertys = _t.GetType().GetProperties(); 
                foreach (PropertyInfo pi in propertys)
                { 
                    for (int j = 0; j < table.Columns.Count; j++)
                    { 
                        // Names are matched ignoring case, and the first matching column wins. A
                        // property with no matching column keeps its default value.
                        if (pi.Name.Equals(table.Columns[j].ColumnName, StringComparison.CurrentCultureIgnoreCase))
                        { 
                            // Database nulls arrive as DBNull.Value and are stored as null.
                            pi.SetValue(_t, table.Rows[i][j] != DBNull.Value ? table.Rows[i][j] : null, null);
                            break;
                        }
                    }
                }
                li.Add(_t); 
            }
            return li;
        }

        public UserConfig getUserConfig()
        {
            DataSet ds = getDS("select * from UserConfig");
            // Takes the first row and expects the table to have at least one; an empty table makes
            // the [0] index throw.
            return dataSetToIList<UserConfig>(ds.Tables[0])[0];
        }

        public void updateUserConfig()
        {
            // There is no where clause, so every row of UserConfig gets these values.
            string sql = "update UserConfig set colorName='" + Config.BaopanColor.Name + "', splitterX=" + Config.SplitterX +
                ", userPath='" + escapeSql(Config.UserPath) + "', displayCar=" + Config.DisplayCar + ", displayShip=" + Config.DisplayShip;
            update(sql);
        }

        /// <summary>
        /// Returns the first taxpayer row, or null when the table is empty.
        /// </summary>
        public TVehicleTaxpayer getTVehicleTaxpayer()
        {
            DataSet ds = getDS("select * from TVehicleTaxpayer");
            List<TVehicleTaxpayer> li = dataSetToIList<TVehicleTaxpayer>(ds.Tables[0]);
            if (li.Count > 0)
            {
                return li[0];
            }
            return null;
        }

        public List<TVehicleTaxpayer> findTVehicleTaxpayer()
        {
            DataSet ds = getDS("select * from TVehicleTaxpayer");
            return dataSetToIList<TVehicleTaxpayer>(ds.Tables[0]);
        }

        /// <summary>
        /// Only builds the statement and does not run it. The update form has no where clause, so
        /// running it rewrites every taxpayer row.
        /// </summary>
        public string getAddOrUpdatePayerSql(TVehicleTaxpayer p, bool blAdd)
        {
            if (blAdd)
            {
                return "insert into TVehicleTaxpayer(payerCode, payerName, contactTel, payerCodeOld) values('" + 
                    escapeSql(p.PayerCode) + "','" + escapeSql(p.PayerName) + "','" + escapeSql(p.ContactTel) + "','" + escapeSql(p.PayerCodeOld) + "')";
            }
            else
            {
                return "update TVehicleTaxpayer set payerCode='" + escapeSql(p.PayerCode) + "', payerName='" + escapeSql(p.PayerName) +
                    "', contactTel='" + escapeSql(p.ContactTel) + "', payerCodeOld='" + escapeSql(p.PayerCodeOld) + "'"; 
            }
        }

        /// <summary>
        /// A display setting of 1 adds no filter, 2 keeps rows with baopanLast=-1, and any other
        /// value keeps rows with baopanLast=0. For example, DisplayShip=3 with isCar false appends
        /// " and baopanLast=0".
        /// </summary>
        private string appendDisplayWhere(string sql, bool isCar)
        {
            if (isCar && Config.DisplayCar != 1)
            {
                sql += " and baopanLast=" + (Config.DisplayCar == 2 ? "-1" : "0");
            }
            else if (!isCar && Config.DisplayShip != 1)
            {
                sql += " and baopanLast=" + (Config.DisplayShip == 2 ? "-1" : "0");
            }
            return sql;
        }

        public int getCarCount()
        { 
            // A row counts as a car when carNum is not null. getShipCount counts ships the same
            // way using shipName.
            string csql = "select count(*) from TVehicleInfoTemp where carNum is not null and isDelete = 0";
            DataSet ds = getDS(appendDisplayWhere(csql, true));
            return int.Parse(ds.Tables[0].Rows[0][0].ToString());
        }

        public int getShipCount()
        { 
            string csql = "select count(*) from TVehicleInfoTemp where shipName is not null and isDelete = 0";
            DataSet ds = getDS(appendDisplayWhere(csql, false));
            return int.Parse(ds.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// Opens the connection once for all the inserts and closes it at the end. If an insert
        /// fails, batchUpdate has already closed the connection and the remaining items are not
        /// inserted.
        /// </summary>
        public void adds(List<TVehicleInfoTemp> list)
        {
            conn.Open();
            foreach (TVehicleInfoTemp v in list)
            {
                // A null or empty CarNum sends the item to the ship insert.
                string sql = v.CarNum != null && v.CarNum != "" ? getCarAddSql(v) : getShipAddSql(v);
                batchUpdate(sql);
            }
            conn.Close();
        }

        public string getCarAddSql(TVehicleInfoTemp v)
        {
            // The 16 column names must stay in the same order as the 16 values appended below.
            string sqlt = "insert into TVehicleInfoTemp(createTime, carNum, engineNum, frameNum, carType, fuelType, passPeocount, totalMass, passMass, emptyMass, displacement, useName, userPhoneTel, useNature, gainDate, remark)";
            string sqlv = "values(";
            // escapeSql returns null for a null property, and concatenating null adds nothing, so
            // a null text field is stored as an empty string rather than NULL.
            sqlv += "'" + escapeSql(v.CreateTime) + "',";
            sqlv += "'" + escapeSql(v.CarNum) + "',";
            sqlv += "'" + escapeSql(v.EngineNum) + "',";
            sqlv += "'" + escapeSql(v.FrameNum) + "',";
            sqlv += "'" + escapeSql(v.CarType) + "',";
            sqlv += "'" + escapeSql(v.FuelType) + "',";
            // Numeric properties are written unquoted, as their ToString text.
            sqlv += v.PassPeocount + ",";
            sqlv += v.TotalMass + ",";
            sqlv += v.PassMass + ",";
            sqlv += v.EmptyMass + ",";
            sqlv += v.Displacement + ",";
            sqlv += "'" + escapeSql(v.UseName) + "',";
            sqlv += "'" + escapeSql(v.UserPhoneTel) + "',";
            sqlv += "'" + escapeSql(v.UseNature) + "',";
            // GainDate is quoted but not passed through escapeSql.
            sqlv += "'" + v.GainDate + "',";
            sqlv += "'" + escapeSql(v.Remark) + "')";
            return sqlt + sqlv;
        }

        public string getShipAddSql(TVehicleInfoTemp v)
        {
            // Lists 14 columns with values in the same order. The car columns such as carNum are
            // left out, so they take the table's defaults.
            string sqlt = "insert into TVehicleInfoTemp(createTime, shipName, shipPort, shipNum, shipType, netTonnage, totalTonnage, power, len, useName, userPhoneTel, rebuildDate, gainDate, remark)";
            string sqlv = "values(";
            sqlv += "'" + v.CreateTime + "',";
            sqlv += "'" + escapeSql(v.ShipName) + "',";
            sqlv += "'" + escapeSql(v.ShipPort) + "',";
            sqlv += "'" + escapeSql(v.ShipNum) + "',";
            sqlv += "'" + escapeSql(v.ShipType) + "',";
            sqlv += v.NetTonnage + ",";
            sqlv += v.TotalTonnage + ",";
            sqlv += v.Power + ",";
            sqlv += v.Len + ",";
            sqlv += "'" + escapeSql(v.UseName) + "',";
            sqlv += "'" + escapeSql(v.UserPhoneTel) + "',";
            sqlv += "'" + v.RebuildDate + "',";
            sqlv += "'" + v.GainDate + "',";
            sqlv += "'" + escapeSql(v.Remark) + "')";
            return sqlt + sqlv;
        }

        /// <summary>
        /// Only builds the statement. It changes just the non-deleted row with v.Id, and a deleted
        /// or missing id leaves zero rows affected.
        /// </summary>
        public string getCarUpdateSql(TVehicleInfoTemp v)
        {
            string sqlu = "update TVehicleInfoTemp set";
            string sqlw = " ";
            sqlw += "createTime = '" + v.CreateTime + "',";
            sqlw += "carNum = '" + escapeSql(v.CarNum) + "',";
            sqlw += "engineNum = '" + escapeSql(v.EngineNum) + "',";
            sqlw += "frameNum = '" + escapeSql(v.FrameNum) + "',";
            sqlw += "carType = '" + escapeSql(v.CarType) + "',";
            sqlw += "fuelType = '" + escapeSql(v.FuelType) + "',";
            sqlw += "passPeocount = " + v.PassPeocount + ",";
            sqlw += "totalMass = " + v.TotalMass + ",";
            sqlw += "passMass = " + v.PassMass + ",";
            sqlw += "emptyMass = " + v.EmptyMass + ",";
            sqlw += "displacement = " + v.Displacement + ",";
            sqlw += "useName = '" + escapeSql(v.UseName) + "',";
            sqlw += "userPhoneTel = '" + escapeSql(v.UserPhoneTel) + "',";
            sqlw += "useNature = '" + escapeSql(v.UseNature) + "',";
            sqlw += "gainDate = '" + v.GainDate + "',";
            sqlw += "remark = '" + escapeSql(v.Remark) + "'";
            sqlw += " where isDelete = 0 and id =" + v.Id;
            return sqlu + sqlw;
        }

        /// <summary>
        /// Ship counterpart of getCarUpdateSql with the same id and isDelete condition.
        /// </summary>
        public string getShipUpdateSql(TVehicleInfoTemp v)
        {
            string sqlu = "update TVehicleInfoTemp set";
            string sqlw = " ";
            sqlw += "createTime = '" + v.CreateTime + "',";
            sqlw += "shipName = '" + escapeSql(v.ShipName) + "',";
            sqlw += "shipPort = '" + escapeSql(v.ShipPort) + "',";
            sqlw += "shipNum = '" + escapeSql(v.ShipNum) + "',";
            sqlw += "shipType = '" + escapeSql(v.ShipType) + "',";
            sqlw += "netTonnage = " + v.NetTonnage + ",";
            sqlw += "totalTonnage = " + v.TotalTonnage + ",";
            sqlw += "power = " + v.Power + ",";
            sqlw += "len = " + v.Len + ",";
            sqlw += "useName = '" + escapeSql(v.UseName) + "',";
            sqlw += "userPhoneTel = '" + escapeSql(v.UserPhoneTel) + "',";
            sqlw += "rebuildDate = '" + v.RebuildDate + "',";
            sqlw += "gainDate = '" + v.GainDate + "',";
            sqlw += "remark = '" + escapeSql(v.Remark) + "'";
            sqlw += " where isDelete = 0 and id = " + v.Id;
            return sqlu + sqlw;
        }

        /// <summary>
        /// name is placed into the SQL as a column name without escaping; only value is escaped.
        /// Returns true when any non-deleted row matches.
        /// </summary>
        public bool isExists(string name, string value)
        {
            string s = "select count(*) from TVehicleInfoTemp where isDelete = 0 and " + name + "='" + escapeSql(value) + "'";
            int count = int.Parse(getDS(s).Tables[0].Rows[0][0].ToString());
            return count != 0;
        }

        /// <summary>
        /// Also excludes rows whose name1 column equals value1. For example,
        /// ("carNum","A1","id","7") counts other rows that already use carNum A1.
        /// </summary>
        public bool isExists(string name, string value, string name1, string value1)
        {
            string s = "select count(*) from TVehicleInfoTemp where isDelete = 0 and " + name + "='" + escapeSql(value) + "' and " + name1 + "<>'" + escapeSql(value1) + "'";
            int count = int.Parse(getDS(s).Tables[0].Rows[0][0].ToString());
            return count != 0;
        }

        /// <summary>
        /// True when a non-deleted row has both this frame number and this engine number.
        /// </summary>
        public bool isExistsFrameNumAndEngineNum(string frameNum, string engineNum)
        {
            string s = "select count(*) from TVehicleInfoTemp where isDelete = 0 and frameNum='" + escapeSql(frameNum) + "' and engineNum='" + escapeSql(engineNum) + "'";
            int count = int.Parse(getDS(s).Tables[0].Rows[0][0].ToString());
            return count != 0;
        }

        /// <summary>
        /// Same check, but rows with the given carNum are excluded.
        /// </summary>
        public bool isExistsFrameNumAndEngineNum(string frameNum, string engineNum, string carNum)
        {
            string s = "select count(*) from TVehicleInfoTemp where isDelete = 0 and frameNum='" + escapeSql(frameNum) + "' and engineNum='" + escapeSql(engineNum) + "' and carNum <>'" + escapeSql(carNum) + "'";
            int count = int.Parse(getDS(s).Tables[0].Rows[0][0].ToString());
            return count != 0;
        }

        /// <summary>
        /// where must be a condition fragment, because it is appended after " and ". Results come
        /// back with the newest createTime first.
        /// </summary>
        public List<TVehicleInfoTemp> findTVehicleInfoTempList(string where)
        { 
            string s = "select * from TVehicleInfoTemp where isDelete = 0";
            // 按 id 取的是列表里已选的行，不再按显示设置过滤
            s = (where.IndexOf("id") == 0 ? s : appendDisplayWhere(s, where.IndexOf("carNum") != -1)) + " and " + where + " order by createTime desc";
            DataSet ds = getDS(s);
            return dataSetToIList<TVehicleInfoTemp>(ds.Tables[0]);
        }

        public TVehicleInfoTemp findUpTVehicleInfoTemp(bool blCar)
        {
            // Fetches the single car or ship row with the highest id, or returns null when there
            // is none.
            string sql = "select top 1 * from TVehicleInfoTemp where isDelete = 0 and " + (blCar ? "carNum" : "shipName") + " is not null order by id desc";
            DataSet ds = getDS(sql);
            List<TVehicleInfoTemp> li = dataSetToIList<TVehicleInfoTemp>(ds.Tables[0]);
            if (li.Count > 0)
            {
                return li[0];
            }
            return null;
        }

        /// <summary>
        /// Goes through the null branch, which resets baopanLast on every row, deleted rows
        /// included.
        /// </summary>
        public void updateBaopanLast()
        {
            updateBaopanLast(null, false);
        }

        /// <summary>
        /// 更新报盘标识，传入空表示把所有的都都更新为普通报盘
        /// </summary>
        /// <param name="bf"></param>
        /// <param name="baopanIsOK"></param>
        private void updateBaopanLast(BaopanFileLog bf, bool baopanIsOK)
        {
            if (bf != null)
            {
                // -1 marks the rows as set and 0 clears them.
                int baopanLast = baopanIsOK ? -1 : 0;
                string sql = "update TVehicleInfoTemp set baopanLast = " + baopanLast + " where isDelete = 0 and id in(";
                // One Open covers every chunked statement for both lists.
                conn.Open();
                // 车辆和船舶同在一张表，两个列表都更新，空列表跳过
                foreach (string list in new string[] { bf.CarList, bf.ShipList })
                {
                    // Only an empty string is skipped.
                    if (list == "")
                    {
                        continue;
                    }
                    // Takes the comma-separated ids between the first "(" and the first ")". For
                    // example, "id in(4,7,9)" gives "4,7,9". A non-empty list with no ")" gives a
                    // negative length, and Substring throws.
                    int i = list.IndexOf("(") + 1;
                    int leng = list.IndexOf(")") - i;
                    // 车辆ID或船舶ID
                    string dlist = list.Substring(i, leng);
                    string[] wheres = dlist.Split(',');
                    List<string> sqlWherelist = getUpdateSqls(wheres);
                    foreach (string where in sqlWherelist)
                    {
                        batchUpdate(sql + where + ")");
                    }
                }
                conn.Close();
            }
            else
            {
                // There is no isDelete filter here, unlike the branch above.
                update("update TVehicleInfoTemp set baopanLast = 0");
            }
        }

        /// <summary>
        /// 拼接更新语句后的修饰条件，分解成每次在sql中100个in条件的集合
        /// </summary>
        /// <param name="wheres"></param>
        /// <returns></returns>
        private List<string> getUpdateSqls(string[] wheres)
        { 
            // Splits ids into comma-joined groups of at most 100. For example, 250 ids give two
            // full groups (0–99 and 100–199) plus one group of 50.
            List<string> list = new List<string>();
            string sql = "";
            int len = wheres.Length / 100;
            for (int i = 0; i < len; i++)
            {
                sql = "";
                for (int j = i * 100; j < (i + 1) * 100; j++)
                {
                    sql += wheres[j] + ",";
                }
                sql = sql.Remove(sql.Length - 1);
                list.Add(sql);
            }
            // z is the start of the partial group; for 250 ids it is 200. len always comes out
            // equal to wheres.Length.
            int z = wheres.Length / 100 * 100;
            len = z + wheres.Length % 100;
            sql = "";
            for (int i = z; i < len; i++)
            {
                sql += wheres[i] + ",";
            }
            // When the count is an exact multiple of 100 there is no trailing group. Zero ids give
            // an empty list, so callers run no statements.
            if (sql != "")
            {
                sql = sql.Remove(sql.Length - 1);
                list.Add(sql);
            }
            return list;
        }

        /// <summary>
        /// A soft delete that sets isDelete=1. The ids go into the IN list unquoted. It returns
        /// true whenever no exception is thrown.
        /// </summary>
        public bool deleteTVehicleInfoTemp(List<string> ids)
        {
            List<string> list = getUpdateSqls(ids.ToArray());
            string sql = "update TVehicleInfoTemp set isDelete = 1 where id in(";
            conn.Open();
            foreach (string g in list)
            {
                batchUpdate(sql + g + ")");
            }
            conn.Close();
            return true;
        }

        /// <summary>
        /// Sets isSelect to -1 or 0 for the given ids, in chunks of 100 on one open connection.
        /// </summary>
        public void updateSelect(string[] ids, bool isSelect)
        {
            List<string> list = getUpdateSqls(ids);
            int s = isSelect ? -1 : 0;
            string sql = "update TVehicleInfoTemp set isSelect = " + s + " where id in(";
            conn.Open();
            foreach (string g in list)
            {
                batchUpdate(sql + g + ")");
            }
            conn.Close();
        }

        public void updateSelect(bool isCar, bool isSelect)
        {
            // Flags every row of one kind, deleted rows included, since there is no isDelete
            // condition.
            string sql = "update TVehicleInfoTemp set isSelect = " + (isSelect ? -1 : 0) + 
                " where " + (isCar ? "carNum" : "shipName") + " is not null";
            update(sql);
        }

        public void updateSelect()
        {
            // Clears isSelect on every row.
            string sql = "update TVehicleInfoTemp set isSelect = 0";
            update(sql);
        }

        public void saveBaopanFileLog(BaopanFileLog bf)
        {
            string sql = "insert into BaopanFileLog(fileName, uuid, createYear, createTime, carCount, shipCount, carList, shipList) ";
            sql += "values(";
            sql += "'" + escapeSql(bf.FileName) + "', ";
            sql += "'" + bf.Uuid + "', ";
            sql += bf.CreateYear + ", ";
            // CreateTime is wrapped in # delimiters, which Access SQL uses for date literals.
            sql += "#" + bf.CreateTime + "#, ";
            sql += bf.CarCount + ", ";
            sql += bf.ShipCount + ", ";
            sql += "'" + escapeSql(bf.CarList) + "', ";
            sql += "'" + escapeSql(bf.ShipList) + "')";
            update(sql);
        }

        /// <summary>
        /// For each log marked OK but not yet updated, sets baopanLast=-1 on the ids it lists. Each
        /// log does its own Open/Close.
        /// </summary>
        public void updateBaopanFileLog()
        {
            string s = "select * from BaopanFileLog where baopanIsOK = -1 and isUpdate = 0";
            List<BaopanFileLog> li = dataSetToIList<BaopanFileLog>(getDS(s).Tables[0]);
            foreach (BaopanFileLog f in li)
            {
                updateBaopanLast(f, true);
            }
        }

        /// <summary>
        /// Clears baopanLast on the rows the log lists, then sets isUpdate=1 on the log so
        /// updateBaopanFileLog() skips it later. If no log has this uuid, the [0] index throws
        /// before anything changes.
        /// </summary>
        public void updateLastYearBaopanFlag(string uuid)
        {
            string s = "select * from BaopanFileLog where uuid ='" + escapeSql(uuid) + "'"; 
            updateBaopanLast(dataSetToIList<BaopanFileLog>(getDS(s).Tables[0])[0], false);
            s = "update BaopanFileLog set isUpdate = 1 where uuid ='" + escapeSql(uuid) + "'"; 
            update(s);
        }

        /// <summary>
        /// Updates the listed rows first and then the log's baopanIsOK. Returns whether that second
        /// update touched any log row.
        /// </summary>
        public bool updateBaopanFileLog(bool baopanIsOK, string uuid)
        {
            string s = "select * from BaopanFileLog where uuid ='" + escapeSql(uuid) + "'";
            updateBaopanLast(dataSetToIList<BaopanFileLog>(getDS(s).Tables[0])[0], baopanIsOK);
            s = "update BaopanFileLog set baopanIsOK = " + (baopanIsOK ? -1 : 0) + " where uuid ='" + escapeSql(uuid) + "'"; 
            return update(s);
        }

        public List<TVehicleInfoTemp> baopanFileLogMingxi(string mingxi)
        {
            // Returns an empty list without running a query.
            if (mingxi == "")
            {
                return new List<TVehicleInfoTemp>();
            }
            // mingxi is used as the whole where clause, and soft-deleted rows are not excluded.
            string sql = "select * from TVehicleInfoTemp where " + mingxi;
            return dataSetToIList<TVehicleInfoTemp>(getDS(sql).Tables[0]);
        }

        public List<int> getBaopanFileLogYearList()
        {
            List<int> li = new List<int>();
            // Returns each distinct year once, newest first.
            string sql = "select createYear from BaopanFileLog group by createYear order by createYear desc";
            foreach (DataRow dr in getDS(sql).Tables[0].Rows)
            {
                li.Add(int.Parse(dr[0].ToString()));
            }
            return li;
        }

        public List<BaopanFileLog> findBaopanFileLogList(string where)
        {
            // The "1=1" lets where be empty or begin with " and ...".
            string sql = "select * from BaopanFileLog where 1=1 " + where + " order by id desc";
            return dataSetToIList<BaopanFileLog>(getDS(sql).Tables[0]);
        }

        private static string escapeSql(string s)
        {
            // Doubles each single quote so the value fits inside a '...' literal; null stays null.
            return s == null ? null : s.Replace("'", "''");
        }

        // 转成合法的json
        public static string escapeJson(string s)
        {
            if (s == null) return "";
            StringBuilder sb = new StringBuilder();
            char[] chars = s.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                switch (chars[i])
                {
                    // Single quotes are doubled, not backslash-escaped.
                    case '\'':
                        sb.Append("''");
                        break;
                    case '\"':
                        sb.Append("\\\"");
                        break;
                    case '\\':
                        sb.Append("\\\\");
                        break;
                    case '\b':
                        sb.Append("\\b");
                        break;
                    case '\f':
                        sb.Append("\\f");
                        break;
                    case '\n':
                        sb.Append("\\n");
                        break;
                    case '\r':
                        sb.Append("\\r");
                        break;
                    case '\t':
                        sb.Append("\\t");
                        break;
                    case '/':
                        sb.Append("\\/");
                        break;
                    default:
                        if (chars[i] >= 0 && chars[i] <= 31)
                        {
                            string ss = Convert.ToString(chars[i], 16);
                            sb.Append("\\u");
                            for (int j = 0; j < 4 - ss.Length; j++)
                            {
                                sb.Append('0');
                            }
                            sb.Append(ss.ToUpper());
                        }
                        else
                        {
                            sb.Append(chars[i]);
                        }
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 是否有非法字符
        /// 如果有返回 true 
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool hasIllegalChar(string s)
        {
            bool bl = false;
            if (s == null) return bl;
            char[] chars = s.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                switch (chars[i])
                {
                    case '\'':
                        bl = true;
                        break;
                    case '\"':
                        bl = true;
                        break;
                    case '\\':
                        bl = true;
                        break;
                    case '\b':
                        bl = true;
                        break;
                    case '\f':
                        bl = true;
                        break;
                    case '\n':
                        bl = true;
                        break;
                    case '\r':
                        bl = true;
                        break;
                    case '\t':
                        bl = true;
                        break;
                    case '/':
                        bl = true;
                        break;
                    default:
                        if (chars[i] >= 0 && chars[i] <= 31)
                        {
                            bl = true;
                        }
                        break;
                }
                if (bl)
                {
                    return bl;
                }
            }
            return bl;
        }
    }
}
