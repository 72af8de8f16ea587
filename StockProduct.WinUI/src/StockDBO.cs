/*
 * Maps the stock module's operations on product categories, warehouse locations, units of measure,
 * vendors, products, product photos and inventory onto one stored procedure call each, turning
 * .NET arguments into typed, sized SQL parameters. Reads fill a new DataSet under a fixed table
 * name and return null when the query fails. Inserts read the new key, or for inventory a result
 * code, back from an output parameter. Updates, moves and deletes return 1 when no exception was
 * raised and 0 otherwise, while the inserts for products, product photos and inventory let errors
 * reach the caller instead of returning 0. A DateTime of exactly 1 January 1900 at midnight stands
 * for a missing date and is sent as NULL, and a null byte array is sent as NULL; keys returned by
 * one method are what the caller passes to the others.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
    using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

    /// <summary>
    /// Data access for the stock module: every public method opens its own connection from
    /// Common().SqlConnectionString, runs one stored procedure and closes the connection again, so
    /// no connection or transaction is shared between calls. Parameters are bound by name, so the
    /// names must match the procedure's parameter names, but the order in which they are added does
    /// not matter to the server. A string parameter whose value is null is not sent at all, so the
    /// procedure falls back to its own default for it, or fails if it has none.
    /// </summary>
    public class StockDBO
    {
        /// <summary>
        /// Holds no state; one instance can serve any number of calls.
        /// </summary>
        public  StockDBO()
        {
        }
        /// <summary>
        /// Returns all product categories of one company in a table named "ProductCategory", or
        /// null if filling fails. Callers must check for null before reading Tables.
        /// </summary>
        public DataSet GetProductCategory(int CompanyID) //获得产品类别信息
        {
            // Each call builds a new Common object only to read its connection string, and nothing
            // from it is kept after this line. With ADO.NET's default pooling, the open and close
            // below reuse a physical connection instead of reaching the server anew each time,
            // unless the connection string turns pooling off.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            // The command text is only the procedure name. Together with the command type set on
            // the next line, SqlClient issues a procedure call rather than running the name as a
            // text batch.
            SqlCommand cmd = new SqlCommand("GetProductCategory", conn);
            // Without this setting the name would run as a plain batch, and @CompanyID would not
            // be handed to the procedure as its argument, so a procedure that requires it would
            // fail.
            cmd.CommandType = CommandType.StoredProcedure;                                      //设置命令的类型为存储过程
            // The size 4 has no effect on an Int parameter, whose length is fixed. The parameter
            // name must match the name the procedure declares, or the server rejects the call.
            SqlParameter parameterCompanyID = new SqlParameter("@CompanyID", SqlDbType.Int, 4); //创建输入参数@CompanyID，指定数据类型为整型（Int），长度为4
            // No range check is made here: a CompanyID of 0 or a negative number is sent as it is,
            // and what such a value matches is up to the procedure.
            parameterCompanyID.Value = CompanyID;                                               //为参数@CompanyID设定值
            // The parameter belongs to this one command; cmd is disposed in the finally block, so
            // nothing built here is reused by a later call.
            cmd.Parameters.Add(parameterCompanyID);                                             //将参数对象添加到SqlCommand对象cmd的参数集合
            
            // The connection is opened before the try block, so a failed open throws to the caller
            // instead of producing the null result.
            conn.Open();
            // The adapter is created without a command and receives cmd as its SelectCommand two
            // lines down. Only Fill is used, so no insert, update or delete commands are ever set
            // on it.
            SqlDataAdapter adapter = new SqlDataAdapter();
            // A fresh DataSet per call; once returned, the caller owns it alone and may change or
            // bind it without affecting any other call.
            DataSet DS = new DataSet();
            // Fill runs whatever SelectCommand holds, so this assignment has to come before the
            // try block that calls Fill.
            adapter.SelectCommand = cmd;
            // If the procedure returns several result sets, Fill names the first table
            // "ProductCategory" and the following ones "ProductCategory1", "ProductCategory2" and
            // so on, so a caller reading by name gets the first one.
            try
            {
                // Fill uses the already open connection and leaves it open, which is why the
                // finally block has to close it.
                adapter.Fill(DS, "ProductCategory");
            }
            catch 
            { 
                // Any error during the query is swallowed and turned into a null DataSet; the
                // cause is not passed on.
                DS = null;
            }
            finally
            {
                // Runs whether Fill succeeded or not, so the adapter, the command and the
                // connection are all released on both paths that reach the try block.
                adapter.Dispose();                                                        //释放由adapter使用的所有资源
                // The DataSet already holds its own copy of every row read, so it stays fully
                // readable after the command and connection are gone.
                cmd.Dispose();                                                            //释放由cmd使用的所有资源
                // With pooling on, Close hands the connection back to the pool; the DataSet needs
                // no open connection once Fill has returned.
                conn.Close();                                                             //关闭数据库连接
            }

            // A non-null result means the query ran; the table may still hold no rows.
            return(DS);
        }

        /// <summary>
        /// Inserts a category and returns the new CategoryID taken from the procedure's output
        /// parameter, or 0 on any error. Callers treat 0 as failure, so a real ID of 0 cannot be
        /// told apart from an error.
        /// </summary>
        public int AddProductCategory(int CompanyID,int SerialNumber,int ParentID,string CategoryNumber,string CategoryName,string Description) //增加产品类别
        {
            // A connection object is created per call and never shared, so two inserts running at
            // the same moment do not interfere with each other on the client side.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            // InsertProductCategory has to declare an output parameter named @CategoryID as well
            // as the six inputs; a name it does not declare makes the server reject the call, and
            // the method then returns 0.
            SqlCommand cmd = new SqlCommand("InsertProductCategory", conn);
           
            // Needed for the seven parameters to be passed as the procedure's arguments; as a text
            // command they would not bind to it.
            cmd.CommandType = CommandType.StoredProcedure;                                     //设置命令的类型为存储过程
            // No size is given; for Int the length is fixed, so leaving it out loses nothing.
            SqlParameter parameterCompanyID = new SqlParameter("@CompanyID", SqlDbType.Int);   //创建输入参数@CompanyID
            parameterCompanyID.Value = CompanyID;                                              //为参数@CompanyID设定值
            cmd.Parameters.Add(parameterCompanyID);                                            //将参数对象添加到SqlCommand对象cmd的参数集合
            // SerialNumber is passed through unchanged; whatever order the procedure derives from
            // it is not checked on this side.
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber); 
            // ParentID is a plain int, so SQL NULL cannot be sent from here; a top-level category
            // has to be marked by an int value that the procedure recognises.
            SqlParameter parameterParentID = new SqlParameter("@ParentID", SqlDbType.Int);
            parameterParentID.Value = ParentID;
            cmd.Parameters.Add(parameterParentID); 
            // Strings longer than the declared size (10 here) are cut to that size before being
            // sent, so a longer category number is silently shortened.
            SqlParameter parameterCategoryNumber = new SqlParameter("@CategoryNumber", SqlDbType.NVarChar, 10);
            // An empty string is not null and reaches the procedure as a zero-length value, unlike
            // a null reference.
            parameterCategoryNumber.Value = CategoryNumber;
            cmd.Parameters.Add(parameterCategoryNumber); 
            // Example: a CategoryName of 60 characters reaches the procedure as its first 50
            // characters, with no error raised.
            SqlParameter parameterCategoryName = new SqlParameter("@CategoryName", SqlDbType.NVarChar, 50);
            parameterCategoryName.Value = CategoryName;
            cmd.Parameters.Add(parameterCategoryName); 
            // 256 characters is the most that arrives for Description; longer text is cut in the
            // same way as the fields above.
            SqlParameter parameterDescription = new SqlParameter("@Description", SqlDbType.NVarChar, 256);
            parameterDescription.Value = Description;
            cmd.Parameters.Add(parameterDescription);
            // Output only: the procedure writes the new key here, and it can only be read after
            // ExecuteNonQuery has returned.
            SqlParameter parameterCategoryID = new SqlParameter("@CategoryID", SqlDbType.Int, 4);
            // No Value is set before the call; the procedure's value is read back into this
            // parameter once execution finishes.
            parameterCategoryID.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(parameterCategoryID);
            
            try
            {                     
                // Opened only after all parameters exist, so the connection is held just for the
                // single execution.
                conn.Open();                              //打开数据库连接
                // Output parameter values are filled in only once execution has finished, so the
                // read below must come after this call.
                cmd.ExecuteNonQuery();                    //调用ExecuteNonQuery方法执行cmd存储过程
                // Closed before the output is read: the value is already in parameterCategoryID
                // when ExecuteNonQuery returns, so the read below needs no open connection.
                conn.Close();                             //关闭数据库连接

                //取得操作成功信息
                int result = (int)parameterCategoryID.Value;

                // If the procedure leaves @CategoryID as NULL, the cast throws and the method
                // returns 0 from the catch.
                return(result);
            }
            catch
            {
                // Every exception, from open, execute or cast, ends here as 0.
                return (0);
            }
            finally
            {
                // On success this is a second Close on an already closed connection, which
                // SqlConnection accepts without error; on failure it releases the connection
                // opened inside the try block.
                conn.Close();                             //关闭数据库连接
            }
        }

        /// <summary>
        /// Rewrites every editable field of one category. CompanyID is not sent, so the company of
        /// a category cannot be changed here.
        /// </summary>
        public int UpdateProductCategoryByID(int CategoryID,int SerialNumber,int ParentID,string CategoryNumber,string CategoryName,string Description) //修改产品类别
        {
            // No client-side transaction is used, so what is atomic in the update is decided only
            // by the procedure's own statements.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            // The procedure must accept the six parameters added below under these names; a name
            // it does not declare makes every call fail and return 0.
            SqlCommand cmd = new SqlCommand("UpdateProductCategoryByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure;                                      //设置命令的类型为存储过程
            // CategoryID is the only key sent, so the caller must pass an ID obtained earlier, for
            // example the value AddProductCategory returned.
            SqlParameter parameterCategoryID = new SqlParameter("@CategoryID", SqlDbType.Int, 4);
            parameterCategoryID.Value = CategoryID;
            cmd.Parameters.Add(parameterCategoryID);
            // SerialNumber is overwritten along with every other field; MoveProductCategory is the
            // call that changes position without resending names and descriptions.
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber); 
            // ParentID is sent on every update, so the caller must supply the parent it wants
            // stored even when only the name changes.
            SqlParameter parameterParentID = new SqlParameter("@ParentID", SqlDbType.Int);
            parameterParentID.Value = ParentID;
            cmd.Parameters.Add(parameterParentID); 
            // Same 10-character limit as on insert, so any number that AddProductCategory accepted
            // also fits here.
            SqlParameter parameterCategoryNumber = new SqlParameter("@CategoryNumber", SqlDbType.NVarChar, 10);
            parameterCategoryNumber.Value = CategoryNumber;
            cmd.Parameters.Add(parameterCategoryNumber); 
            SqlParameter parameterCategoryName = new SqlParameter("@CategoryName", SqlDbType.NVarChar, 50);
            parameterCategoryName.Value = CategoryName;
            cmd.Parameters.Add(parameterCategoryName); 
            SqlParameter parameterDescription = new SqlParameter("@Description", SqlDbType.NVarChar, 256);
            parameterDescription.Value = Description;
            cmd.Parameters.Add(parameterDescription);
            
            try
            {                     
                // The open sits inside the try block, so an unreachable server gives 0 here rather
                // than an exception, in contrast to GetProductCategory.
                conn.Open();                                            //打开数据库连接
                // The affected row count is not checked; 1 only means the procedure raised no
                // error, even if no row with that ID exists.
                int returnValue = cmd.ExecuteNonQuery();                //调用ExecuteNonQuery方法执行cmd存储过程
                // Closing here and again in the finally block is harmless; the second Close does
                // nothing on a closed connection.
                conn.Close();                                           //关闭数据库连接

                // 1 = the procedure ran, 0 = an exception was caught.
                return (1);
            }
            catch
            {
                // 0 is the only failure signal; the exception and its message are dropped, so a
                // caller cannot tell a constraint error from a lost connection.
                return (0);
            }
            finally
            {
                // Reached on both paths, so an exception during ExecuteNonQuery still releases the
                // connection before 0 is returned.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Sends CategoryID and the direction value to the procedure; how the order is swapped and
        /// what happens at the first or last position is decided there. Returns 1 when no error is
        /// raised, 0 otherwise.
        /// </summary>
        public int MoveProductCategory(int CategoryID,int SerialNumber)  //CategoryID为要移动的目标数据记录编号，SerialNumber为移动方向（-1向上1向下）
        {
            // The whole move is one procedure call, so any change to neighbouring rows happens
            // inside that call rather than as separate updates sent from here.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("MoveProductCategory", conn); 
            cmd.CommandType = CommandType.StoredProcedure;                                      //设置命令的类型为存储过程
            // Only the record to move is identified; nothing about its neighbours is sent from the
            // client.
            SqlParameter parameterCategoryID = new SqlParameter("@CategoryID",SqlDbType.Int, 4);//创建输入参数@CategoryID，指定数据类型为Int,长度为4
            parameterCategoryID.Value = CategoryID;                                             //为参数@CategoryID设定值
            cmd.Parameters.Add(parameterCategoryID);
            // The direction travels in a parameter named @SerialNumber; per the method's trailing
            // comment, -1 moves up and 1 moves down. Any other int is passed through unchanged.
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber);                
            
            try
            {                     
                // Inside the try block, so a failed open also ends as 0.
                conn.Open();                              //打开数据库连接
                // The row count is not used; a move that changes nothing still returns 1.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();                             //关闭数据库连接

                return (1);
            }
            catch
            {
                // Any failure, including an unknown CategoryID if the procedure raises an error
                // for it, ends as 0.
                return (0);
            }
            finally
            {
                // Releases the connection whether the move succeeded or threw.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Deletes one category by ID. Whether child categories or products that refer to it block
        /// the delete depends on the database; a blocking constraint shows up here as 0.
        /// </summary>
        public int DeleteProductCategoryByID(int CategoryID)//删除产品类别
        {
            // Nothing is read before the delete, so the caller gets no copy of the removed row; if
            // it needs one, it must read it first through GetProductCategory.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("DeleteProductCategoryByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure;                                     //设置命令的类型为存储过程
            // CompanyID is not sent, so the procedure can only locate the row by this ID.
            SqlParameter parameterCategoryID = new SqlParameter("@CategoryID", SqlDbType.Int, 4);
            parameterCategoryID.Value = CategoryID;
            cmd.Parameters.Add(parameterCategoryID);
                                                              
            try
            {                     
                // The open sits in the try block, so a delete attempted while the server is down
                // returns 0 like any other failure.
                conn.Open();                              //打开数据库连接
                // An error raised by the procedure, such as a refused delete, arrives here as an
                // exception and sends control to the catch block.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();                             //关闭数据库连接
                // 1 also comes back when no row had this ID.
                return (1);
            }
            catch
            {
                return (0);
            }
            finally
            {
                // Runs on both paths, so the connection is released even after a refused delete.
                conn.Close();                             //关闭数据库连接
            }
        }
        /// <summary>
        /// Returns the company's warehouse locations in a table named "Location", or null if
        /// filling fails. Opening the connection happens outside the try block, so connection
        /// errors are thrown instead.
        /// </summary>
        public DataSet GetLocation(int CompanyID) //获得仓库储位信息
        {
            // Same shape as GetProductCategory: one connection, one procedure, one named table,
            // then everything released.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("GetLocation", conn);
            // Marks the text as a procedure name so that @CompanyID is bound as its argument.
            cmd.CommandType = CommandType.StoredProcedure;                                       //设置命令的类型为存储过程
            // Only CompanyID is sent, so any further filtering or sorting has to be done by the
            // procedure or by the caller on the returned table.
            SqlParameter parameterCompanyID = new SqlParameter("@CompanyID",SqlDbType.Int,4);   //创建输入参数@CompanyID，指定数据类型为整型（Int），长度为4
            parameterCompanyID.Value = CompanyID;                                               //为参数@CompanyID设定值
            cmd.Parameters.Add(parameterCompanyID);                                             //将参数对象添加到SqlCommand对象cmd的参数集合
            
            // Opened outside the try block: a failure here is thrown to the caller, not turned
            // into null.
            conn.Open();

            // The adapter and DataSet are created only after the open has succeeded; a failed open
            // leaves before they exist.
            SqlDataAdapter adapter = new SqlDataAdapter();
            // If Fill later fails, this DataSet is dropped and null is returned in its place, not
            // an empty DataSet.
            DataSet DS = new DataSet();
            adapter.SelectCommand = cmd;
            try
            {
                // Fill adds a table named "Location"; a caller should read it by that name, since
                // a second result set would arrive as "Location1".
                adapter.Fill(DS, "Location");
            }
            catch 
            { 
                // Query errors become a null DataSet with no error detail.
                DS = null;
            }
            finally
            {
                // Runs on both the success and the null path, so the connection opened above is
                // closed once Fill has been attempted.
                adapter.Dispose();                                                        //释放由adapter使用的所有资源
                cmd.Dispose();                                                            //释放由cmd使用的所有资源
                conn.Close();                                                             //关闭数据库连接
            }

            // The caller gets either a filled DataSet or null and has to test for null before
            // reading Tables["Location"].
            return(DS);
        }

        /// <summary>
        /// Inserts a location and returns the new LocationID from the output parameter, or 0 on any
        /// error, including a NULL output value.
        /// </summary>
        public int AddLocation(int CompanyID,int SerialNumber,int ParentID,string LocationNumber,string LocationName,string Description,string Principal,string Warehouseman,string Phone) //增加仓库储位
        {
            // Follows the same insert flow as AddProductCategory with three extra contact fields;
            // the new key comes back through @LocationID.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("InsertLocation", conn);
           
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // CompanyID ties the new location to one company; UpdateLocationByID has no CompanyID
            // parameter, so this is the only place it is set.
            SqlParameter parameterCompanyID = new SqlParameter("@CompanyID", SqlDbType.Int); //创建输入参数@CompanyID
            parameterCompanyID.Value = CompanyID; //为参数@CompanyID设定值
            cmd.Parameters.Add(parameterCompanyID); //将参数对象添加到SqlCommand对象cmd的参数集合
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber); 
            // ParentID is passed through without any check that such a location exists; only the
            // database can reject it, which then turns into 0.
            SqlParameter parameterParentID = new SqlParameter("@ParentID", SqlDbType.Int);
            parameterParentID.Value = ParentID;
            cmd.Parameters.Add(parameterParentID); 
            // Example of the size limit: a LocationNumber of "WH-A-01-SHELF" (13 characters)
            // reaches the procedure as "WH-A-01-SH".
            SqlParameter parameterLocationNumber = new SqlParameter("@LocationNumber", SqlDbType.NVarChar, 10);
            parameterLocationNumber.Value = LocationNumber;
            cmd.Parameters.Add(parameterLocationNumber); 
            SqlParameter parameterLocationName = new SqlParameter("@LocationName", SqlDbType.NVarChar, 50);
            parameterLocationName.Value = LocationName;
            cmd.Parameters.Add(parameterLocationName); 
            SqlParameter parameterDescription = new SqlParameter("@Description", SqlDbType.NVarChar, 256);
            parameterDescription.Value = Description;
            cmd.Parameters.Add(parameterDescription);
            // Principal, Warehouseman and Phone are cut to 20, 20 and 25 characters if longer.
            SqlParameter parameterPrincipal = new SqlParameter("@Principal", SqlDbType.NVarChar, 20);
            parameterPrincipal.Value = Principal;
            cmd.Parameters.Add(parameterPrincipal);
            SqlParameter parameterWarehouseman = new SqlParameter("@Warehouseman", SqlDbType.NVarChar, 20);
            parameterWarehouseman.Value = Warehouseman;
            cmd.Parameters.Add(parameterWarehouseman);
            SqlParameter parameterPhone = new SqlParameter("@Phone", SqlDbType.NVarChar, 25);
            // Phone is sent as text, so spaces or a leading plus sign are kept, up to 25
            // characters.
            parameterPhone.Value = Phone;
            cmd.Parameters.Add(parameterPhone);
 
            // Filled by the procedure; read only after execution.
            SqlParameter parameterLocationID = new SqlParameter("@LocationID", SqlDbType.Int, 4);
            // Without the Output direction the parameter would be input only, its Value would stay
            // null after the call, and the cast below would fail, giving 0.
            parameterLocationID.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(parameterLocationID);
            
            try
            {   
                // Opened inside the try block, so a connection failure also comes back as 0.
                conn.Open();
                cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                // The output value is already held by parameterLocationID at this point, so the
                // connection can be released before the cast.
                conn.Close();   //关闭数据库连接
                // A NULL output throws on this cast and the method then returns 0.
                int result = (int)parameterLocationID.Value;
                // A non-zero value here is the procedure's key, which callers pass to
                // UpdateLocationByID, MoveLocation or DeleteLocationByID, and to the @LocationID
                // of products and inventory.
                return (result);
            }
            catch
            {
                // Catches failures from open, execute and the cast alike, so the caller sees only
                // 0.
                return (0);
            }
            finally
            {
                // Releases the connection when the try block left early through an exception.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Rewrites all editable fields of one location by ID. CompanyID is not sent.
        /// </summary>
        public int UpdateLocationByID(int LocationID,int SerialNumber,int ParentID,string LocationNumber,string LocationName,string Description,string Principal,string Warehouseman,string Phone) //修改仓库储位
        {
            // Nine parameters are sent, the key plus one per editable field; the procedure must
            // declare every name used here.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            //创建SqlCommand对象,指定要调用的存储过程名称和数据库连接
            SqlCommand cmd = new SqlCommand("UpdateLocationByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // LocationID is the only key sent; every other value below is what the procedure
            // receives for that row.
            SqlParameter parameterLocationID = new SqlParameter("@LocationID", SqlDbType.Int, 4);
            parameterLocationID.Value = LocationID;
            cmd.Parameters.Add(parameterLocationID);
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber); 
            // ParentID is sent on every update, so the caller must pass the current parent even
            // when only the name or contact details change.
            SqlParameter parameterParentID = new SqlParameter("@ParentID", SqlDbType.Int);
            parameterParentID.Value = ParentID;
            cmd.Parameters.Add(parameterParentID); 
            SqlParameter parameterLocationNumber = new SqlParameter("@LocationNumber", SqlDbType.NVarChar, 10);
            parameterLocationNumber.Value = LocationNumber;
            cmd.Parameters.Add(parameterLocationNumber); 
            SqlParameter parameterLocationName = new SqlParameter("@LocationName", SqlDbType.NVarChar, 50);
            parameterLocationName.Value = LocationName;
            cmd.Parameters.Add(parameterLocationName); 
            SqlParameter parameterDescription = new SqlParameter("@Description", SqlDbType.NVarChar, 256);
            parameterDescription.Value = Description;
            cmd.Parameters.Add(parameterDescription);
            SqlParameter parameterPrincipal = new SqlParameter("@Principal", SqlDbType.NVarChar, 20);
            // Each contact field is cut to its declared size as on insert, so values read back may
            // be shorter than what was typed.
            parameterPrincipal.Value = Principal;
            cmd.Parameters.Add(parameterPrincipal);
            SqlParameter parameterWarehouseman = new SqlParameter("@Warehouseman", SqlDbType.NVarChar, 20);
            parameterWarehouseman.Value = Warehouseman;
            cmd.Parameters.Add(parameterWarehouseman);
            SqlParameter parameterPhone = new SqlParameter("@Phone", SqlDbType.NVarChar, 25);
            parameterPhone.Value = Phone;
            cmd.Parameters.Add(parameterPhone);
            
            try
            {   
                // The open is inside the try block, so an unreachable server yields 0 rather than
                // an exception.
                conn.Open();
                // Rows affected are ignored; 1 only reports that no exception occurred.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                // Closed as soon as execution returns; the finally block closes it again without
                // harm.
                conn.Close();   //关闭数据库连接

                // Reached only when open and execute both returned normally.
                return (1);
            }
            catch
            {
                // The cause of the failure is discarded; callers see only 0.
                return (0);
            }
            finally
            {
                // Releases the connection on the exception path as well.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Passes the location and the direction value to the procedure, which does the reordering.
        /// 1 on no error, 0 on an exception.
        /// </summary>
        public int MoveLocation(int LocationID,int SerialNumber)  //LocationID为要移动的目标数据记录编号，SerialNumber为移动方向（-1向上1向下）
        {
            // Reordering is done entirely by the MoveLocation procedure; the client neither reads
            // nor recomputes any serial numbers.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("MoveLocation", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            SqlParameter parameterLocationID = new SqlParameter("@LocationID",SqlDbType.Int, 4);//创建输入参数@LocationID，指定数据类型为Int,长度为4
            parameterLocationID.Value = LocationID;//为参数@LocationID设定值
            cmd.Parameters.Add(parameterLocationID);
            // Despite its name, this parameter carries the direction from the method's trailing
            // comment, -1 for up and 1 for down, not a new serial number.
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber);                
            
            try
            {                     
                // Opened inside the try block, so a failed open also ends as 0.
                conn.Open();  //打开数据库连接
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接

                // 1 reports only that no exception occurred, not that any position changed.
                return (1);
            }
            catch
            {
                // Any exception ends here as 0 with its message dropped.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Deletes one location by ID. A delete blocked by the database returns 0; a missing ID
        /// still returns 1.
        /// </summary>
        public int DeleteLocationByID(int LocationID)//删除仓库储位
        {
            // The single ID is the whole input; no company check is made on the client side.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("DeleteLocationByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // The procedure can only find the location by this ID, since nothing else is sent.
            SqlParameter parameterLocationID = new SqlParameter("@LocationID", SqlDbType.Int, 4);
            parameterLocationID.Value = LocationID;
            cmd.Parameters.Add(parameterLocationID);
            
            try
            {                     
                conn.Open();  //打开数据库连接
                // Errors raised by the procedure arrive as exceptions from this call and go to the
                // catch block below.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接
                return (1);
            }
            catch
            {
                // A refused delete and a lost connection both come back as the same 0.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Returns the company's units of measure in a table named "UnitMeasure", or null if
        /// filling fails. A failure to open the connection is thrown, not turned into null.
        /// </summary>
        public DataSet GetUnitMeasure(int CompanyID) //获得产品单位信息
        {
            // AddProduct takes the unit as text in @Unit, not as a UnitID, so the rows read here
            // are not linked to products by key in this class.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("GetUnitMeasure", conn);
            cmd.CommandType = CommandType.StoredProcedure;                                     //设置命令的类型为存储过程
            // Only CompanyID is sent, so every unit of that company comes back in one table.
            SqlParameter parameterCompanyID = new SqlParameter("@CompanyID",SqlDbType.Int,4);   //创建输入参数@CompanyID，指定数据类型为整型（Int），长度为4
            parameterCompanyID.Value = CompanyID;                                               //为参数@CompanyID设定值
            cmd.Parameters.Add(parameterCompanyID);                                             //将参数对象添加到SqlCommand对象cmd的参数集合
            
            // Opened outside the try block, so open errors reach the caller as exceptions.
            conn.Open();

            SqlDataAdapter adapter = new SqlDataAdapter();
            // Replaced by null if Fill fails, so callers never see a partly filled DataSet from
            // this method.
            DataSet DS = new DataSet();
            adapter.SelectCommand = cmd;
            try
            {
                // Callers that read this table by name must use exactly the string "UnitMeasure";
                // a second result set would be named "UnitMeasure1".
                adapter.Fill(DS, "UnitMeasure");
            }
            catch 
            { 
                // Query errors are reported only as a null DataSet.
                DS = null;
            }
            finally
            {
                // Runs on both paths once Fill has been attempted.
                adapter.Dispose();                                                        //释放由adapter使用的所有资源
                cmd.Dispose();                                                            //释放由cmd使用的所有资源
                conn.Close();                                                             //关闭数据库连接
            }

            // Either a DataSet with a "UnitMeasure" table, possibly without rows, or null.
            return(DS);
        }

        /// <summary>
        /// Inserts a unit of measure and returns the new UnitID from the output parameter, or 0 on
        /// any error.
        /// </summary>
        public int AddUnitMeasure(int CompanyID,int SerialNumber,string UnitMeasureCode,string UnitName,string Description) //增加产品单位
        {
            // Same insert flow as the other Add methods that catch errors: build the inputs, add
            // the output, execute, read the key.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("InsertUnitMeasure", conn);
           
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // CompanyID is sent only on insert; UpdateUnitMeasureByID has no such parameter.
            SqlParameter parameterCompanyID = new SqlParameter("@CompanyID", SqlDbType.Int); //创建输入参数@CompanyID
            parameterCompanyID.Value = CompanyID; //为参数@CompanyID设定值
            cmd.Parameters.Add(parameterCompanyID); //将参数对象添加到SqlCommand对象cmd的参数集合
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber); 
            // NChar is declared without a size, so the size is taken from the value's length when
            // the command runs.
            SqlParameter parameterUnitMeasureCode = new SqlParameter("@UnitMeasureCode", SqlDbType.NChar);
            // A code shorter than a fixed-width nchar column is padded with spaces by the server,
            // so a value read back may end in spaces.
            parameterUnitMeasureCode.Value = UnitMeasureCode;
            cmd.Parameters.Add(parameterUnitMeasureCode); 
            SqlParameter parameterUnitName = new SqlParameter("@UnitName", SqlDbType.NVarChar, 50);
            // UnitName up to 50 characters, Description up to 256; longer text is cut without
            // error.
            parameterUnitName.Value = UnitName;
            cmd.Parameters.Add(parameterUnitName); 
            SqlParameter parameterDescription = new SqlParameter("@Description", SqlDbType.NVarChar, 256);
            parameterDescription.Value = Description;
            cmd.Parameters.Add(parameterDescription);
 
            // Output only; the procedure writes the new key here.
            SqlParameter parameterUnitID = new SqlParameter("@UnitID", SqlDbType.Int, 4);
            // Without the Output direction the procedure's value would never be read back, and the
            // cast below would fail.
            parameterUnitID.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(parameterUnitID);
            
            try
            {   
                // Opened inside the try block, so a failed open also returns 0.
                conn.Open();
                cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                // The output value is already set when execution returns, so the connection is
                // closed before the read.
                conn.Close();   //关闭数据库连接
                // A NULL output value throws on this cast and yields 0 from the catch.
                int result = (int)parameterUnitID.Value;
                // The new unit key, for later UpdateUnitMeasureByID, MoveUnitMeasure and
                // DeleteUnitMeasureByID calls.
                return (result);
            }
            catch
            {
                // Any failure, from open, execute or a NULL output, ends as 0.
                return (0);
            }
            finally
            {
                // Releases the connection when an exception left the try block early.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Rewrites code, name, description and serial number of one unit by ID. CompanyID is not
        /// sent.
        /// </summary>
        public int UpdateUnitMeasureByID(int UnitID,int SerialNumber,string UnitMeasureCode,string UnitName,string Description) //修改产品单位
        {
            // Unlike the category and location updates, no ParentID is sent, so units have no
            // parent relation in this class.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            //创建SqlCommand对象,指定要调用的存储过程名称和数据库连接
            SqlCommand cmd = new SqlCommand("UpdateUnitMeasureByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // UnitID is the only key; every other value below is sent as the new content of that
            // unit.
            SqlParameter parameterUnitID = new SqlParameter("@UnitID", SqlDbType.Int, 4);
            parameterUnitID.Value = UnitID;
            cmd.Parameters.Add(parameterUnitID);
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber); 
            // No size given: the parameter length follows the length of the string passed in.
            SqlParameter parameterUnitMeasureCode = new SqlParameter("@UnitMeasureCode", SqlDbType.NChar);
            // A code shorter than the column is sent at its own length; a fixed-width column pads
            // it with spaces on the server.
            parameterUnitMeasureCode.Value = UnitMeasureCode;
            cmd.Parameters.Add(parameterUnitMeasureCode); 
            SqlParameter parameterUnitName = new SqlParameter("@UnitName", SqlDbType.NVarChar, 50);
            parameterUnitName.Value = UnitName;
            cmd.Parameters.Add(parameterUnitName); 
            SqlParameter parameterDescription = new SqlParameter("@Description", SqlDbType.NVarChar, 256);
            parameterDescription.Value = Description;
            cmd.Parameters.Add(parameterDescription);
            
            try
            {   
                // Inside the try block, so an unreachable server gives 0.
                conn.Open();
                // The row count is not checked; 1 is returned whenever no exception occurs.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();   //关闭数据库连接

                // Reached only when open and execute both returned normally.
                return (1);
            }
            catch
            {
                // The exception is swallowed; the caller sees only 0.
                return (0);
            }
            finally
            {
                // Releases the connection on the exception path too.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Hands the unit and direction value to the procedure for reordering. 1 on no error, 0 on
        /// an exception.
        /// </summary>
        public int MoveUnitMeasure(int UnitID,int SerialNumber)  //UnitID为要移动的目标数据记录编号，SerialNumber为移动方向（-1向上1向下）
        {
            // Reordering is left to the MoveUnitMeasure procedure; nothing is read or computed on
            // the client.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("MoveUnitMeasure", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            SqlParameter parameterUnitID = new SqlParameter("@UnitID",SqlDbType.Int, 4);//创建输入参数@UnitID，指定数据类型为Int,长度为4
            parameterUnitID.Value = UnitID;//为参数@UnitID设定值
            cmd.Parameters.Add(parameterUnitID);
            // Carries the direction, -1 for up and 1 for down per the trailing comment; other ints
            // are passed through unchanged.
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber);                
            
            try
            {                     
                // Opened inside the try block, so a failed open also returns 0.
                conn.Open();  //打开数据库连接
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接

                // 1 only says that no exception was raised.
                return (1);
            }
            catch
            {
                // The cause of the failure is discarded.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Deletes one unit by ID; 1 even if nothing matched, 0 if the database raises an error.
        /// </summary>
        public int DeleteUnitMeasureByID(int UnitID)//删除产品单位
        {
            // Deletes by UnitID alone; no company check is made on the client side.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("DeleteUnitMeasureByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // The only value sent, so the procedure finds the unit by this ID alone.
            SqlParameter parameterUnitID = new SqlParameter("@UnitID", SqlDbType.Int, 4);
            parameterUnitID.Value = UnitID;
            cmd.Parameters.Add(parameterUnitID);
            
            try
            {                     
                conn.Open();  //打开数据库连接
                // Errors raised by the procedure surface here as exceptions and lead to 0.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接
                return (1);
            }
            catch
            {
                // A refused delete and a connection failure are both reported as 0.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }
        /// <summary>
        /// Returns the company's vendors in a table named "Vendor", or null if filling fails. A
        /// failed open is thrown instead.
        /// </summary>
        public DataSet GetVendor(int CompanyID) //获得供应商信息
        {
            // Same read flow as the other Get methods, filtered by company and returned under the
            // table name "Vendor".
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("GetVendor", conn);
            cmd.CommandType = CommandType.StoredProcedure;                                     //设置命令的类型为存储过程
            // Only CompanyID is sent; any further filtering is up to the procedure or the caller.
            SqlParameter parameterCompanyID = new SqlParameter("@CompanyID",SqlDbType.Int,4);   //创建输入参数@CompanyID，指定数据类型为整型（Int），长度为4
            parameterCompanyID.Value = CompanyID;                                               //为参数@CompanyID设定值
            cmd.Parameters.Add(parameterCompanyID);                                             //将参数对象添加到SqlCommand对象cmd的参数集合
            
            // Opened outside the try block; open failures are not turned into null.
            conn.Open();

            // Created only after a successful open; a failed open leaves before this line.
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet DS = new DataSet();
            adapter.SelectCommand = cmd;
            try
            {
                // A second result set, if any, would arrive as table "Vendor1".
                adapter.Fill(DS, "Vendor");
            }
            catch 
            { 
                // Any query error becomes null with the cause discarded.
                DS = null;
            }
            finally
            {
                // Runs on both paths once Fill has been attempted, releasing adapter, command and
                // connection.
                adapter.Dispose();                                                        //释放由adapter使用的所有资源
                cmd.Dispose();                                                            //释放由cmd使用的所有资源
                conn.Close();                                                             //关闭数据库连接
            }

            // Callers must test for null before reading Tables["Vendor"].
            return(DS);
        }
        /// <summary>
        /// Inserts a vendor and returns the new VendorID from the output parameter, or 0 on any
        /// error. Every string is cut to the declared size before sending, for example VendorNumber
        /// to 25 and BriefIntroduction and Remark to 1024 characters.
        /// </summary>
        public int AddVendor(int CompanyID,string VendorNumber,string VendorName,string ForShort,string CorporationCharacter,string Industry,string ManagementMode,string ProductService,DateTime BuildDate,int EmployeeNumber,decimal RegisterBankroll,string BusinessCharter,string LegalEntity,string Ratepaying,string OpeningBank,string AccountName,string BankAccount,string Country,string Province,string Region,string City,string Address,string Homepage,string PhotoFileName,string BriefIntroduction,string GeneralManager,string Linkman,string MobilePhone,string Phone,string SecondPhone,string Fax,string QQ,string MSN,string Email,string PostalCode,string CommunicationAddress,int CreditRating,bool PreferredVendorStatus,bool ActiveFlag,string Remark,string Creator)  //增加供应商
        {
            // Builds one input parameter for each argument plus the @VendorID output for a single
            // InsertVendor call; the procedure must declare every one of these names.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("InsertVendor", conn);
           
            cmd.CommandType = CommandType.StoredProcedure;                                        //设置命令的类型为存储过程
            // CompanyID is set only on insert; UpdateVendorByID has no such parameter.
            SqlParameter parameterCompanyID = new SqlParameter("@CompanyID", SqlDbType.Int);      //创建输入参数@CompanyID
            parameterCompanyID.Value = CompanyID;                                                 //为参数@CompanyID设定值
            cmd.Parameters.Add(parameterCompanyID);                                               //将参数对象添加到SqlCommand对象cmd的参数集合
            // VendorNumber allows 25 characters, more than the 10 allowed for category and
            // location numbers.
            SqlParameter parameterVendorNumber = new SqlParameter("@VendorNumber", SqlDbType.NVarChar, 25);
            parameterVendorNumber.Value = VendorNumber;
            cmd.Parameters.Add(parameterVendorNumber); 
            SqlParameter parameterVendorName = new SqlParameter("@VendorName", SqlDbType.NVarChar, 50);
            parameterVendorName.Value = VendorName;
            cmd.Parameters.Add(parameterVendorName); 
            // ForShort is cut to 20 characters.
            SqlParameter parameterForShort = new SqlParameter("@ForShort", SqlDbType.NVarChar, 20);
            parameterForShort.Value = ForShort;
            cmd.Parameters.Add(parameterForShort); 
            // CorporationCharacter, Industry and ManagementMode are free text of up to 30
            // characters each; no list of allowed values is checked here.
            SqlParameter parameterCorporationCharacter = new SqlParameter("@CorporationCharacter", SqlDbType.NVarChar, 30);
            parameterCorporationCharacter.Value = CorporationCharacter;
            cmd.Parameters.Add(parameterCorporationCharacter); 
            SqlParameter parameterIndustry = new SqlParameter("@Industry", SqlDbType.NVarChar, 30);
            parameterIndustry.Value = Industry;
            cmd.Parameters.Add(parameterIndustry); 
            SqlParameter parameterManagementMode = new SqlParameter("@ManagementMode", SqlDbType.NVarChar, 30);
            parameterManagementMode.Value = ManagementMode;
            cmd.Parameters.Add(parameterManagementMode); 
            // ProductService takes up to 256 characters.
            SqlParameter parameterProductService = new SqlParameter("@ProductService", SqlDbType.NVarChar, 256);
            parameterProductService.Value = ProductService;
            cmd.Parameters.Add(parameterProductService); 
            // SQL Server's datetime covers the years 1753 to 9999; a DateTime.MinValue passed here
            // lies outside that range and fails when the command runs, giving 0, because only the
            // 1900 value is turned into NULL.
            SqlParameter parameterBuildDate = new SqlParameter("@BuildDate", SqlDbType.DateTime);
            // 1 January 1900 at midnight is the "no date" value: it is sent as NULL. Any other
            // value, including that day with a time part, is sent as a real date.
            if(BuildDate == DateTime.Parse("1900-1-1"))
                parameterBuildDate.Value = System.DBNull.Value;
            else
                parameterBuildDate.Value = BuildDate;
            cmd.Parameters.Add(parameterBuildDate); 
            // Numbers have no empty value here: an EmployeeNumber of 0 is stored as 0, not as
            // NULL.
            SqlParameter parameterEmployeeNumber = new SqlParameter("@EmployeeNumber", SqlDbType.Int);
            parameterEmployeeNumber.Value = EmployeeNumber;
            cmd.Parameters.Add(parameterEmployeeNumber); 
            // Decimal without precision or scale: these are taken from the value when the command
            // runs.
            SqlParameter parameterRegisterBankroll = new SqlParameter("@RegisterBankroll", SqlDbType.Decimal);
            // Example: 1500000.50m is sent with scale 2 and 1500000m with scale 0; the procedure's
            // own declaration decides what is finally stored.
            parameterRegisterBankroll.Value = RegisterBankroll;
            cmd.Parameters.Add(parameterRegisterBankroll);
            // The registration and bank fields that follow are plain text of up to 50 characters
            // each, with no format check.
            SqlParameter parameterBusinessCharter = new SqlParameter("@BusinessCharter", SqlDbType.NVarChar, 50);
            parameterBusinessCharter.Value = BusinessCharter;
            cmd.Parameters.Add(parameterBusinessCharter); 
            SqlParameter parameterLegalEntity = new SqlParameter("@LegalEntity", SqlDbType.NVarChar, 50);
            parameterLegalEntity.Value = LegalEntity;
            cmd.Parameters.Add(parameterLegalEntity); 
            SqlParameter parameterRatepaying = new SqlParameter("@Ratepaying", SqlDbType.NVarChar, 50);
            parameterRatepaying.Value = Ratepaying;
            cmd.Parameters.Add(parameterRatepaying); 
            SqlParameter parameterOpeningBank = new SqlParameter("@OpeningBank", SqlDbType.NVarChar, 50);
            parameterOpeningBank.Value = OpeningBank;
            cmd.Parameters.Add(parameterOpeningBank);
            SqlParameter parameterAccountName = new SqlParameter("@AccountName", SqlDbType.NVarChar, 50);
            parameterAccountName.Value = AccountName;
            cmd.Parameters.Add(parameterAccountName);
            SqlParameter parameterBankAccount = new SqlParameter("@BankAccount", SqlDbType.NVarChar, 50);
            parameterBankAccount.Value = BankAccount;
            cmd.Parameters.Add(parameterBankAccount); 
            // Address parts have different limits: Country 50, Province, Region and City 30 each,
            // Address 60.
            SqlParameter parameterCountry = new SqlParameter("@Country", SqlDbType.NVarChar, 50);
            parameterCountry.Value = Country;
            cmd.Parameters.Add(parameterCountry); 
            SqlParameter parameterProvince = new SqlParameter("@Province", SqlDbType.NVarChar, 30);
            parameterProvince.Value = Province;
            cmd.Parameters.Add(parameterProvince); 
            SqlParameter parameterRegion = new SqlParameter("@Region", SqlDbType.NVarChar, 30);
            parameterRegion.Value = Region;
            cmd.Parameters.Add(parameterRegion); 
            SqlParameter parameterCity = new SqlParameter("@City", SqlDbType.NVarChar, 30);
            parameterCity.Value = City;
            cmd.Parameters.Add(parameterCity); 
            SqlParameter parameterAddress = new SqlParameter("@Address", SqlDbType.NVarChar, 60);
            parameterAddress.Value = Address;
            cmd.Parameters.Add(parameterAddress);
            SqlParameter parameterHomepage = new SqlParameter("@Homepage", SqlDbType.NVarChar, 256);
            parameterHomepage.Value = Homepage;
            cmd.Parameters.Add(parameterHomepage);
            // Only a file name of up to 256 characters is sent for vendors; unlike
            // AddProductPhoto, no image bytes are passed.
            SqlParameter parameterPhotoFileName = new SqlParameter("@PhotoFileName", SqlDbType.NVarChar, 256);
            parameterPhotoFileName.Value = PhotoFileName;
            cmd.Parameters.Add(parameterPhotoFileName); 
            // BriefIntroduction takes up to 1024 characters.
            SqlParameter parameterBriefIntroduction = new SqlParameter("@BriefIntroduction", SqlDbType.NVarChar, 1024);
            parameterBriefIntroduction.Value = BriefIntroduction;
            cmd.Parameters.Add(parameterBriefIntroduction); 
            // GeneralManager and Linkman are cut to 20 characters.
            SqlParameter parameterGeneralManager = new SqlParameter("@GeneralManager", SqlDbType.NVarChar, 20);
            parameterGeneralManager.Value = GeneralManager;
            cmd.Parameters.Add(parameterGeneralManager); 
            SqlParameter parameterLinkman = new SqlParameter("@Linkman", SqlDbType.NVarChar, 20);
            parameterLinkman.Value = Linkman;
            cmd.Parameters.Add(parameterLinkman); 
            // MobilePhone, Phone, SecondPhone and Fax are text of up to 25 characters each, so
            // separators and prefixes are kept.
            SqlParameter parameterMobilePhone = new SqlParameter("@MobilePhone", SqlDbType.NVarChar, 25);
            parameterMobilePhone.Value = MobilePhone;
            cmd.Parameters.Add(parameterMobilePhone); 
            SqlParameter parameterPhone = new SqlParameter("@Phone", SqlDbType.NVarChar, 25);
            parameterPhone.Value = Phone;
            cmd.Parameters.Add(parameterPhone);
            SqlParameter parameterSecondPhone = new SqlParameter("@SecondPhone", SqlDbType.NVarChar, 25);
            parameterSecondPhone.Value = SecondPhone;
            cmd.Parameters.Add(parameterSecondPhone);
            SqlParameter parameterFax = new SqlParameter("@Fax", SqlDbType.NVarChar, 25);
            parameterFax.Value = Fax;
            cmd.Parameters.Add(parameterFax);
            // QQ and MSN are cut to 20 characters.
            SqlParameter parameterQQ = new SqlParameter("@QQ", SqlDbType.NVarChar, 20);
            parameterQQ.Value = QQ;
            cmd.Parameters.Add(parameterQQ);
            SqlParameter parameterMSN = new SqlParameter("@MSN", SqlDbType.NVarChar, 20);
            parameterMSN.Value = MSN;
            cmd.Parameters.Add(parameterMSN);
            // Email is sent as text of up to 50 characters without any format check.
            SqlParameter parameterEmail = new SqlParameter("@Email", SqlDbType.NVarChar, 50);
            parameterEmail.Value = Email;
            cmd.Parameters.Add(parameterEmail);
            // Sent as text, so a postal code with leading zeros keeps them; up to 15 characters.
            SqlParameter parameterPostalCode = new SqlParameter("@PostalCode", SqlDbType.NVarChar, 15);
            parameterPostalCode.Value = PostalCode;
            cmd.Parameters.Add(parameterPostalCode);
            // CommunicationAddress takes up to 60 characters, the same as Address.
            SqlParameter parameterCommunicationAddress = new SqlParameter("@CommunicationAddress", SqlDbType.NVarChar, 60);
            parameterCommunicationAddress.Value = CommunicationAddress;
            cmd.Parameters.Add(parameterCommunicationAddress);
            // TinyInt holds 0 to 255; a CreditRating outside that range raises an error when the
            // command runs, and the method then returns 0.
            SqlParameter parameterCreditRating = new SqlParameter("@CreditRating", SqlDbType.TinyInt);
            // Example: a CreditRating of 5 is sent as tinyint 5, while 256 or -1 cannot be stored
            // in a tinyint and makes the call fail.
            parameterCreditRating.Value = CreditRating;
            cmd.Parameters.Add(parameterCreditRating);
            // Bit parameters carry the bool as 1 or 0.
            SqlParameter parameterPreferredVendorStatus = new SqlParameter("@PreferredVendorStatus", SqlDbType.Bit);
            parameterPreferredVendorStatus.Value = PreferredVendorStatus;
            cmd.Parameters.Add(parameterPreferredVendorStatus);
            SqlParameter parameterActiveFlag = new SqlParameter("@ActiveFlag", SqlDbType.Bit);
            parameterActiveFlag.Value = ActiveFlag;
            cmd.Parameters.Add(parameterActiveFlag);
            // Remark takes up to 1024 characters.
            SqlParameter parameterRemark = new SqlParameter("@Remark", SqlDbType.NVarChar, 1024);
            parameterRemark.Value = Remark;
            cmd.Parameters.Add(parameterRemark);
            // The creator's name comes from the caller as text of up to 20 characters, not from
            // the database login.
            SqlParameter parameterCreator = new SqlParameter("@Creator", SqlDbType.NVarChar, 20);
            parameterCreator.Value = Creator;
            cmd.Parameters.Add(parameterCreator);            
            // Output only; holds the new vendor key after execution.
            SqlParameter parameterVendorID = new SqlParameter("@VendorID", SqlDbType.Int, 4);
            // Without Output, Value would stay null after the call and the cast below would fail,
            // giving 0.
            parameterVendorID.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(parameterVendorID);
            
            try
            {   
                // Opened inside the try block, so a connection failure also returns 0.
                conn.Open();
                cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                // Released before the cast, since the output value is already in
                // parameterVendorID.
                conn.Close();   //关闭数据库连接
                // A NULL output value throws here and the method returns 0.
                int result = (int)parameterVendorID.Value;
                // The new vendor key, used by UpdateVendorByID and DeleteVendorByID and as the
                // @VendorID of products.
                return (result);
            }
            catch
            {
                // Failures from open, execute and the cast all come back as 0.
                return (0);
            }
            finally
            {
                // Releases the connection when an exception left the try block early.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Rewrites every editable vendor field by ID and records Mender instead of Creator.
        /// CompanyID is not sent, so the owning company stays as it is.
        /// </summary>
        public int UpdateVendorByID(int VendorID,string VendorNumber,string VendorName,string ForShort,string CorporationCharacter,string Industry,string ManagementMode,string ProductService,DateTime BuildDate,int EmployeeNumber,decimal RegisterBankroll,string BusinessCharter,string LegalEntity,string Ratepaying,string OpeningBank,string AccountName,string BankAccount,string Country,string Province,string Region,string City,string Address,string Homepage,string PhotoFileName,string BriefIntroduction,string GeneralManager,string Linkman,string MobilePhone,string Phone,string SecondPhone,string Fax,string QQ,string MSN,string Email,string PostalCode,string CommunicationAddress,int CreditRating,bool PreferredVendorStatus,bool ActiveFlag,string Remark,string Mender) //修改供应商
        {
            // Mirrors AddVendor field for field, with VendorID in place of CompanyID and Mender in
            // place of Creator, so a field added to one of the two methods has to be added to the
            // other as well.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("UpdateVendorByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // VendorID is the only key sent; every other value below is sent as the vendor's new
            // data.
            SqlParameter parameterVendorID = new SqlParameter("@VendorID", SqlDbType.Int, 4);
            parameterVendorID.Value = VendorID;
            cmd.Parameters.Add(parameterVendorID);
            SqlParameter parameterVendorNumber = new SqlParameter("@VendorNumber", SqlDbType.NVarChar, 25);
            parameterVendorNumber.Value = VendorNumber;
            cmd.Parameters.Add(parameterVendorNumber); 
            SqlParameter parameterVendorName = new SqlParameter("@VendorName", SqlDbType.NVarChar, 50);
            parameterVendorName.Value = VendorName;
            cmd.Parameters.Add(parameterVendorName); 
            SqlParameter parameterForShort = new SqlParameter("@ForShort", SqlDbType.NVarChar, 20);
            parameterForShort.Value = ForShort;
            cmd.Parameters.Add(parameterForShort); 
            SqlParameter parameterCorporationCharacter = new SqlParameter("@CorporationCharacter", SqlDbType.NVarChar, 30);
            parameterCorporationCharacter.Value = CorporationCharacter;
            cmd.Parameters.Add(parameterCorporationCharacter); 
            SqlParameter parameterIndustry = new SqlParameter("@Industry", SqlDbType.NVarChar, 30);
            parameterIndustry.Value = Industry;
            cmd.Parameters.Add(parameterIndustry); 
            SqlParameter parameterManagementMode = new SqlParameter("@ManagementMode", SqlDbType.NVarChar, 30);
            parameterManagementMode.Value = ManagementMode;
            cmd.Parameters.Add(parameterManagementMode); 
            SqlParameter parameterProductService = new SqlParameter("@ProductService", SqlDbType.NVarChar, 256);
            parameterProductService.Value = ProductService;
            cmd.Parameters.Add(parameterProductService); 
            SqlParameter parameterBuildDate = new SqlParameter("@BuildDate", SqlDbType.DateTime);
            // Same convention as on insert: 1 January 1900 at midnight means no date and is stored
            // as NULL.
            if(BuildDate == DateTime.Parse("1900-1-1"))
                parameterBuildDate.Value = System.DBNull.Value;
            else
                parameterBuildDate.Value = BuildDate;
            cmd.Parameters.Add(parameterBuildDate); 
            SqlParameter parameterEmployeeNumber = new SqlParameter("@EmployeeNumber", SqlDbType.Int);
            parameterEmployeeNumber.Value = EmployeeNumber;
            cmd.Parameters.Add(parameterEmployeeNumber); 
            // Precision and scale follow the value, as on insert.
            SqlParameter parameterRegisterBankroll = new SqlParameter("@RegisterBankroll", SqlDbType.Decimal);
            parameterRegisterBankroll.Value = RegisterBankroll;
            cmd.Parameters.Add(parameterRegisterBankroll);
            SqlParameter parameterBusinessCharter = new SqlParameter("@BusinessCharter", SqlDbType.NVarChar, 50);
            parameterBusinessCharter.Value = BusinessCharter;
            cmd.Parameters.Add(parameterBusinessCharter); 
            SqlParameter parameterLegalEntity = new SqlParameter("@LegalEntity", SqlDbType.NVarChar, 50);
            parameterLegalEntity.Value = LegalEntity;
            cmd.Parameters.Add(parameterLegalEntity); 
            SqlParameter parameterRatepaying = new SqlParameter("@Ratepaying", SqlDbType.NVarChar, 50);
            parameterRatepaying.Value = Ratepaying;
            cmd.Parameters.Add(parameterRatepaying); 
            SqlParameter parameterOpeningBank = new SqlParameter("@OpeningBank", SqlDbType.NVarChar, 50);
            parameterOpeningBank.Value = OpeningBank;
            cmd.Parameters.Add(parameterOpeningBank);
            SqlParameter parameterAccountName = new SqlParameter("@AccountName", SqlDbType.NVarChar, 50);
            parameterAccountName.Value = AccountName;
            cmd.Parameters.Add(parameterAccountName);
            SqlParameter parameterBankAccount = new SqlParameter("@BankAccount", SqlDbType.NVarChar, 50);
            parameterBankAccount.Value = BankAccount;
            cmd.Parameters.Add(parameterBankAccount); 
            SqlParameter parameterCountry = new SqlParameter("@Country", SqlDbType.NVarChar, 50);
            parameterCountry.Value = Country;
            cmd.Parameters.Add(parameterCountry); 
            SqlParameter parameterProvince = new SqlParameter("@Province", SqlDbType.NVarChar, 30);
            parameterProvince.Value = Province;
            cmd.Parameters.Add(parameterProvince); 
            SqlParameter parameterRegion = new SqlParameter("@Region", SqlDbType.NVarChar, 30);
            parameterRegion.Value = Region;
            cmd.Parameters.Add(parameterRegion); 
            SqlParameter parameterCity = new SqlParameter("@City", SqlDbType.NVarChar, 30);
            parameterCity.Value = City;
            cmd.Parameters.Add(parameterCity); 
            SqlParameter parameterAddress = new SqlParameter("@Address", SqlDbType.NVarChar, 60);
            parameterAddress.Value = Address;
            cmd.Parameters.Add(parameterAddress);
            SqlParameter parameterHomepage = new SqlParameter("@Homepage", SqlDbType.NVarChar, 256);
            parameterHomepage.Value = Homepage;
            cmd.Parameters.Add(parameterHomepage);
            SqlParameter parameterPhotoFileName = new SqlParameter("@PhotoFileName", SqlDbType.NVarChar, 256);
            parameterPhotoFileName.Value = PhotoFileName;
            cmd.Parameters.Add(parameterPhotoFileName); 
            SqlParameter parameterBriefIntroduction = new SqlParameter("@BriefIntroduction", SqlDbType.NVarChar, 1024);
            parameterBriefIntroduction.Value = BriefIntroduction;
            cmd.Parameters.Add(parameterBriefIntroduction); 
            SqlParameter parameterGeneralManager = new SqlParameter("@GeneralManager", SqlDbType.NVarChar, 20);
            parameterGeneralManager.Value = GeneralManager;
            cmd.Parameters.Add(parameterGeneralManager); 
            SqlParameter parameterLinkman = new SqlParameter("@Linkman", SqlDbType.NVarChar, 20);
            parameterLinkman.Value = Linkman;
            cmd.Parameters.Add(parameterLinkman); 
            SqlParameter parameterMobilePhone = new SqlParameter("@MobilePhone", SqlDbType.NVarChar, 25);
            parameterMobilePhone.Value = MobilePhone;
            cmd.Parameters.Add(parameterMobilePhone); 
            SqlParameter parameterPhone = new SqlParameter("@Phone", SqlDbType.NVarChar, 25);
            parameterPhone.Value = Phone;
            cmd.Parameters.Add(parameterPhone);
            SqlParameter parameterSecondPhone = new SqlParameter("@SecondPhone", SqlDbType.NVarChar, 25);
            parameterSecondPhone.Value = SecondPhone;
            cmd.Parameters.Add(parameterSecondPhone);
            SqlParameter parameterFax = new SqlParameter("@Fax", SqlDbType.NVarChar, 25);
            parameterFax.Value = Fax;
            cmd.Parameters.Add(parameterFax);
            SqlParameter parameterQQ = new SqlParameter("@QQ", SqlDbType.NVarChar, 20);
            parameterQQ.Value = QQ;
            cmd.Parameters.Add(parameterQQ);
            SqlParameter parameterMSN = new SqlParameter("@MSN", SqlDbType.NVarChar, 20);
            parameterMSN.Value = MSN;
            cmd.Parameters.Add(parameterMSN);
            SqlParameter parameterEmail = new SqlParameter("@Email", SqlDbType.NVarChar, 50);
            parameterEmail.Value = Email;
            cmd.Parameters.Add(parameterEmail);
            SqlParameter parameterPostalCode = new SqlParameter("@PostalCode", SqlDbType.NVarChar, 15);
            parameterPostalCode.Value = PostalCode;
            cmd.Parameters.Add(parameterPostalCode);
            SqlParameter parameterCommunicationAddress = new SqlParameter("@CommunicationAddress", SqlDbType.NVarChar, 60);
            parameterCommunicationAddress.Value = CommunicationAddress;
            cmd.Parameters.Add(parameterCommunicationAddress);
            // Values outside 0 to 255 fail on the server and end in a 0 return.
            SqlParameter parameterCreditRating = new SqlParameter("@CreditRating", SqlDbType.TinyInt);
            parameterCreditRating.Value = CreditRating;
            cmd.Parameters.Add(parameterCreditRating);
            SqlParameter parameterPreferredVendorStatus = new SqlParameter("@PreferredVendorStatus", SqlDbType.Bit);
            parameterPreferredVendorStatus.Value = PreferredVendorStatus;
            cmd.Parameters.Add(parameterPreferredVendorStatus);
            SqlParameter parameterActiveFlag = new SqlParameter("@ActiveFlag", SqlDbType.Bit);
            parameterActiveFlag.Value = ActiveFlag;
            cmd.Parameters.Add(parameterActiveFlag);
            SqlParameter parameterRemark = new SqlParameter("@Remark", SqlDbType.NVarChar, 1024);
            parameterRemark.Value = Remark;
            cmd.Parameters.Add(parameterRemark);
            SqlParameter parameterMender = new SqlParameter("@Mender", SqlDbType.NVarChar, 20);
            // Mender is cut to 20 characters, the same width as Creator on insert.
            parameterMender.Value = Mender;
            cmd.Parameters.Add(parameterMender);            
            
            try
            {   
                // Inside the try block, so an unreachable server gives 0.
                conn.Open();
                // Rows affected are not checked; 1 means no exception, not that a row was updated.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();   //关闭数据库连接

                // Reached only when open and execute both returned normally.
                return (1);
            }
            catch
            {
                // The exception is dropped; the caller sees only 0.
                return (0);
            }
            finally
            {
                // Releases the connection on the exception path too.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Deletes one vendor by ID. A delete blocked by products that refer to it shows up as 0; a
        /// missing ID returns 1.
        /// </summary>
        public int DeleteVendorByID(int VendorID)//删除供应商
        {
            // Deletes by VendorID alone; no company check happens on the client side.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("DeleteVendorByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // The only value sent, so the procedure finds the vendor by this ID alone.
            SqlParameter parameterVendorID = new SqlParameter("@VendorID", SqlDbType.Int, 4);
            parameterVendorID.Value = VendorID;
            cmd.Parameters.Add(parameterVendorID);
            
            try
            {                     
                conn.Open();  //打开数据库连接
                // A refused delete arrives here as an exception and leads to 0.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接
                return (1);
            }
            catch
            {
                // All failures look the same to the caller.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }
        /// <summary>
        /// Returns products in a table named "Product", or null if filling fails. sCondition is
        /// passed as-is to the procedure, which decides how it filters; a longer condition is cut
        /// to 1024 characters.
        /// </summary>
        public DataSet GetProduct(string sCondition) //获得产品信息
        {
            // Unlike the other Get methods, no CompanyID is sent; if results should be limited to
            // one company, that has to be expressed through sCondition or handled by the
            // procedure.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("GetProduct", conn);
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // Anything past 1024 characters is dropped before sending, which can shorten the
            // condition.
            SqlParameter parameterCondition = new SqlParameter("@Condition", SqlDbType.NVarChar, 1024);
            // sCondition is bound as a parameter value, not joined into the command text here; its
            // meaning is whatever the procedure makes of it.
            parameterCondition.Value = sCondition;
            cmd.Parameters.Add(parameterCondition);

            // Opened outside the try block; a connection failure is thrown rather than returned as
            // null.
            conn.Open();

            // Created only after a successful open; from here on a failure yields null.
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet DS = new DataSet();
            adapter.SelectCommand = cmd;
            try
            {
                // The rows arrive in table "Product"; a second result set would be named
                // "Product1".
                adapter.Fill(DS, "Product");
            }
            catch 
            { 
                // Query errors become a null DataSet.
                DS = null;
            }
            finally
            {
                // Runs on both paths once Fill has been attempted.
                adapter.Dispose();                                                        //释放由adapter使用的所有资源
                cmd.Dispose();                                                            //释放由cmd使用的所有资源
                conn.Close();                                                             //关闭数据库连接
            }

            // Callers must test for null before reading Tables["Product"].
            return(DS);
        }

        public int AddProduct(int CompanyID, string ProductNumber, string ProductName, string Alias, string Mnemonic, int CategoryID, string Specification, string Colour, string Size, decimal Weight, bool Counted, decimal Quantity, string Unit, decimal Price, decimal Discount, decimal MemberPrice, decimal TradePrice, decimal MinimumPrice, decimal StandardCost, decimal PurchasePrice, decimal MaximumPrice, bool PriceIntegral, bool QuantityIntegral, decimal SingleIntegral, decimal ExchangeIntegral, string Description, int VendorID, string Yieldly, string Manufacturer, DateTime ManufactureDate, DateTime PeriodOfValidity, string BarCode, bool MakeFlag, bool PurchaseFlag, bool FinishedFlag, bool Discontinued, int LocationID, string DetailLocation, decimal LowerLimit, decimal UpperLimit, decimal PurchaseTag, decimal SaleTag,decimal PurchaseQty, decimal SaleQty, string Remark, string Creator)  //增加产品信息
        {
            // The connection is only opened after all parameters exist, in the try block near the
            // end of the method.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("InsertProduct", conn);

            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // CompanyID is sent only on insert; UpdateProductByID has no such parameter.
            SqlParameter parameterCompanyID = new SqlParameter("@CompanyID", SqlDbType.Int);
            parameterCompanyID.Value = CompanyID;
            cmd.Parameters.Add(parameterCompanyID);
            // ProductNumber and ProductName go to parameters named @Number and @Name, not after
            // the C# argument names.
            SqlParameter parameterNumber = new SqlParameter("@Number", SqlDbType.NVarChar, 25);
            parameterNumber.Value = ProductNumber;
            cmd.Parameters.Add(parameterNumber);
            SqlParameter parameterName = new SqlParameter("@Name", SqlDbType.NVarChar, 50);
            parameterName.Value = ProductName;
            cmd.Parameters.Add(parameterName);
            SqlParameter parameterAlias = new SqlParameter("@Alias", SqlDbType.NVarChar, 100);
            // Alias takes up to 100 characters.
            parameterAlias.Value = Alias;
            cmd.Parameters.Add(parameterAlias);
            // VarChar, not NVarChar: characters outside the database code page may not survive,
            // and values are cut to 200 characters.
            SqlParameter parameterMnemonic = new SqlParameter("@Mnemonic", SqlDbType.VarChar, 200);
            // Example: a 230-character mnemonic reaches the procedure as its first 200 characters.
            parameterMnemonic.Value = Mnemonic;
            cmd.Parameters.Add(parameterMnemonic);
            SqlParameter parameterCategoryID = new SqlParameter("@CategoryID", SqlDbType.Int);
            // CategoryID is a plain int; it should be a key from AddProductCategory or
            // GetProductCategory, but no check happens on the client side.
            parameterCategoryID.Value = CategoryID;
            cmd.Parameters.Add(parameterCategoryID);
            SqlParameter parameterSpecification = new SqlParameter("@Specification", SqlDbType.NVarChar, 20);
            // Specification is cut to 20 characters, Colour to 15 and Size to 30.
            parameterSpecification.Value = Specification;
            cmd.Parameters.Add(parameterSpecification);
            SqlParameter parameterColour = new SqlParameter("@Colour", SqlDbType.NVarChar, 15);
            parameterColour.Value = Colour;
            cmd.Parameters.Add(parameterColour);
            SqlParameter parameterSize = new SqlParameter("@Size", SqlDbType.NVarChar, 30);
            parameterSize.Value = Size;
            cmd.Parameters.Add(parameterSize);
            SqlParameter parameterWeight = new SqlParameter("@Weight", SqlDbType.Decimal);
            // Weight is Decimal with precision and scale taken from the value.
            parameterWeight.Value = Weight;
            cmd.Parameters.Add(parameterWeight);
            SqlParameter parameterCounted = new SqlParameter("@Counted", SqlDbType.Bit);
            // Counted and Quantity are sent independently; no rule between them is enforced on
            // this side.
            parameterCounted.Value = Counted;
            cmd.Parameters.Add(parameterCounted);
            SqlParameter parameterQuantity = new SqlParameter("@Quantity", SqlDbType.Decimal);
            parameterQuantity.Value = Quantity;
            cmd.Parameters.Add(parameterQuantity);
            SqlParameter parameterUnit = new SqlParameter("@Unit", SqlDbType.NVarChar, 10);
            // Unit is text of at most 10 characters, not a UnitID.
            parameterUnit.Value = Unit;
            cmd.Parameters.Add(parameterUnit);
            // Money holds four decimal places, so finer fractions of a price are rounded on the
            // server.
            SqlParameter parameterPrice = new SqlParameter("@Price", SqlDbType.Money);
            // Money covers about plus or minus 922 trillion; a decimal outside that range fails
            // when the command runs, and because there is no catch block, the exception reaches
            // the caller.
            parameterPrice.Value = Price;
            cmd.Parameters.Add(parameterPrice);
            SqlParameter parameterDiscount = new SqlParameter("@Discount", SqlDbType.Decimal);
            // Discount is Decimal rather than Money; whether it holds a rate or an amount is not
            // fixed by this code.
            parameterDiscount.Value = Discount;
            cmd.Parameters.Add(parameterDiscount);
            SqlParameter parameterMemberPrice = new SqlParameter("@MemberPrice", SqlDbType.Money);
            // The price fields Price, MemberPrice, TradePrice, MinimumPrice, StandardCost,
            // PurchasePrice and MaximumPrice all use Money, and no order among them, such as
            // minimum not above maximum, is checked here.
            parameterMemberPrice.Value = MemberPrice;
            cmd.Parameters.Add(parameterMemberPrice);
            SqlParameter parameterTradePrice = new SqlParameter("@TradePrice", SqlDbType.Money);
            parameterTradePrice.Value = TradePrice;
            cmd.Parameters.Add(parameterTradePrice);
            SqlParameter parameterMinimumPrice = new SqlParameter("@MinimumPrice", SqlDbType.Money);
            parameterMinimumPrice.Value = MinimumPrice;
            cmd.Parameters.Add(parameterMinimumPrice);
            SqlParameter parameterStandardCost = new SqlParameter("@StandardCost", SqlDbType.Money);
            parameterStandardCost.Value = StandardCost;
            cmd.Parameters.Add(parameterStandardCost);
            SqlParameter parameterPurchasePrice = new SqlParameter("@PurchasePrice", SqlDbType.Money);
            parameterPurchasePrice.Value = PurchasePrice;
            cmd.Parameters.Add(parameterPurchasePrice);
            SqlParameter parameterMaximumPrice = new SqlParameter("@MaximumPrice", SqlDbType.Money);
            parameterMaximumPrice.Value = MaximumPrice;
            cmd.Parameters.Add(parameterMaximumPrice);
            SqlParameter parameterPriceIntegral = new SqlParameter("@PriceIntegral", SqlDbType.Bit);
            // These two flags and the two points values below are the same four fields that
            // UpdateProductIntegralByID can change on their own later.
            parameterPriceIntegral.Value = PriceIntegral;
            cmd.Parameters.Add(parameterPriceIntegral);
            SqlParameter parameterQuantityIntegral = new SqlParameter("@QuantityIntegral", SqlDbType.Bit);
            parameterQuantityIntegral.Value = QuantityIntegral;
            cmd.Parameters.Add(parameterQuantityIntegral);
            SqlParameter parameterSingleIntegral = new SqlParameter("@SingleIntegral", SqlDbType.Decimal);
            parameterSingleIntegral.Value = SingleIntegral;
            cmd.Parameters.Add(parameterSingleIntegral);
            SqlParameter parameterExchangeIntegral = new SqlParameter("@ExchangeIntegral", SqlDbType.Decimal);
            parameterExchangeIntegral.Value = ExchangeIntegral;
            cmd.Parameters.Add(parameterExchangeIntegral);
            SqlParameter parameterDescription = new SqlParameter("@Description", SqlDbType.NVarChar, 256);
            // Description takes up to 256 characters.
            parameterDescription.Value = Description;
            cmd.Parameters.Add(parameterDescription);
            SqlParameter parameterVendorID = new SqlParameter("@VendorID", SqlDbType.Int);
            // VendorID should be a key from AddVendor or GetVendor; a VendorID of 0 is sent as 0,
            // not NULL.
            parameterVendorID.Value = VendorID;
            cmd.Parameters.Add(parameterVendorID);
            SqlParameter parameterYieldly = new SqlParameter("@Yieldly", SqlDbType.NVarChar, 60);
            // Yieldly takes up to 60 characters, Manufacturer up to 50.
            parameterYieldly.Value = Yieldly;
            cmd.Parameters.Add(parameterYieldly);
            SqlParameter parameterManufacturer = new SqlParameter("@Manufacturer", SqlDbType.NVarChar, 50);
            parameterManufacturer.Value = Manufacturer;
            cmd.Parameters.Add(parameterManufacturer);
            SqlParameter parameterManufactureDate = new SqlParameter("@ManufactureDate", SqlDbType.DateTime);
            // 1 January 1900 at midnight is sent as NULL, meaning no manufacture date.
            if(ManufactureDate == DateTime.Parse("1900-1-1"))
                parameterManufactureDate.Value = System.DBNull.Value;
            else
                parameterManufactureDate.Value = ManufactureDate;
            cmd.Parameters.Add(parameterManufactureDate);
            SqlParameter parameterPeriodOfValidity = new SqlParameter("@PeriodOfValidity", SqlDbType.DateTime);
            // The same 1 January 1900 value means no expiry date and is stored as NULL.
            if (PeriodOfValidity == DateTime.Parse("1900-1-1"))
                parameterPeriodOfValidity.Value = System.DBNull.Value;
            else
                parameterPeriodOfValidity.Value = PeriodOfValidity;
            cmd.Parameters.Add(parameterPeriodOfValidity);
            SqlParameter parameterBarCode = new SqlParameter("@BarCode", SqlDbType.NVarChar, 50);
            // BarCode is text, so leading zeros survive; 50 characters is the limit.
            parameterBarCode.Value = BarCode;
            cmd.Parameters.Add(parameterBarCode);
            SqlParameter parameterMakeFlag = new SqlParameter("@MakeFlag", SqlDbType.Bit);
            // The four product flags below are sent independently; no combination is ruled out on
            // this side.
            parameterMakeFlag.Value = MakeFlag;
            cmd.Parameters.Add(parameterMakeFlag);
            SqlParameter parameterPurchaseFlag = new SqlParameter("@PurchaseFlag", SqlDbType.Bit);
            parameterPurchaseFlag.Value = PurchaseFlag;
            cmd.Parameters.Add(parameterPurchaseFlag);
            SqlParameter parameterFinishedFlag = new SqlParameter("@FinishedFlag", SqlDbType.Bit);
            parameterFinishedFlag.Value = FinishedFlag;
            cmd.Parameters.Add(parameterFinishedFlag);
            SqlParameter parameterDiscontinued = new SqlParameter("@Discontinued", SqlDbType.Bit);
            parameterDiscontinued.Value = Discontinued;
            cmd.Parameters.Add(parameterDiscontinued);
            SqlParameter parameterLocationID = new SqlParameter("@LocationID", SqlDbType.Int);
            // LocationID should be a key from AddLocation or GetLocation; it is sent without a
            // check.
            parameterLocationID.Value = LocationID;
            cmd.Parameters.Add(parameterLocationID);
            SqlParameter parameterDetailLocation = new SqlParameter("@DetailLocation", SqlDbType.NVarChar, 50);
            // DetailLocation is free text of up to 50 characters, beside the LocationID key.
            parameterDetailLocation.Value = DetailLocation;
            cmd.Parameters.Add(parameterDetailLocation);
            SqlParameter parameterLowerLimit = new SqlParameter("@LowerLimit", SqlDbType.Decimal);
            // LowerLimit and UpperLimit are sent without checking that the lower one is not above
            // the upper.
            parameterLowerLimit.Value = LowerLimit;
            cmd.Parameters.Add(parameterLowerLimit);
            SqlParameter parameterUpperLimit = new SqlParameter("@UpperLimit", SqlDbType.Decimal);
            parameterUpperLimit.Value = UpperLimit;
            cmd.Parameters.Add(parameterUpperLimit);
            SqlParameter parameterPurchaseTag = new SqlParameter("@PurchaseTag", SqlDbType.Decimal);
            // PurchaseTag and SaleTag are sent only here on insert; UpdateProductByID has no
            // parameters for them.
            parameterPurchaseTag.Value = PurchaseTag;
            cmd.Parameters.Add(parameterPurchaseTag);
            SqlParameter parameterSaleTag = new SqlParameter("@SaleTag", SqlDbType.Decimal);
            parameterSaleTag.Value = SaleTag;
            cmd.Parameters.Add(parameterSaleTag);
            SqlParameter parameterPurchaseQty = new SqlParameter("@PurchaseQty", SqlDbType.Decimal);
            parameterPurchaseQty.Value = PurchaseQty;
            cmd.Parameters.Add(parameterPurchaseQty);
            SqlParameter parameterSaleQty = new SqlParameter("@SaleQty", SqlDbType.Decimal);
            parameterSaleQty.Value = SaleQty;
            cmd.Parameters.Add(parameterSaleQty);
            SqlParameter parameterRemark = new SqlParameter("@Remark", SqlDbType.NVarChar, 1024);
            // Remark takes up to 1024 characters.
            parameterRemark.Value = Remark;
            cmd.Parameters.Add(parameterRemark);
            SqlParameter parameterCreator = new SqlParameter("@Creator", SqlDbType.NVarChar, 20);
            // Creator is text of up to 20 characters supplied by the caller.
            parameterCreator.Value = Creator;
            cmd.Parameters.Add(parameterCreator);
            // Output only; the new product key comes back through @ID.
            SqlParameter parameterProductID = new SqlParameter("@ID", SqlDbType.Int);
            // Without this direction, Value would stay null after execution and the cast at the
            // end would throw to the caller.
            parameterProductID.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(parameterProductID);

            // With no catch block, an exception here leaves this method at once and reaches the
            // caller.
            try
            {
                // A failed open throws straight to the caller, since there is no catch block.
                conn.Open();
                // Any error raised by InsertProduct surfaces here as an exception for the caller.
                cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
            }
            finally
            {
                // Runs whether or not execution threw, so the connection is released before an
                // exception continues to the caller.
                conn.Close();   //关闭数据库连接
            }
            // If the procedure leaves @ID as NULL, this cast throws to the caller.
            int result = (int)parameterProductID.Value;
            // There is no 0 sentinel on this path: reaching this line means execution succeeded
            // and the cast produced the procedure's value.
            return (result);            
        }

        public int UpdateProductByID(int ProductID, string ProductNumber, string ProductName, string Alias, string Mnemonic, int CategoryID, string Specification, string Colour, string Size, decimal Weight, bool Counted, decimal Quantity, string Unit, decimal Price, decimal Discount, decimal MemberPrice, decimal TradePrice, decimal MinimumPrice, decimal StandardCost, decimal PurchasePrice, decimal MaximumPrice, bool PriceIntegral, bool QuantityIntegral, decimal SingleIntegral, decimal ExchangeIntegral, string Description, int VendorID, string Yieldly, string Manufacturer, DateTime ManufactureDate, DateTime PeriodOfValidity, string BarCode, bool MakeFlag, bool PurchaseFlag, bool FinishedFlag, bool Discontinued, int LocationID, string DetailLocation, decimal LowerLimit, decimal UpperLimit, decimal PurchaseQty, decimal SaleQty, string Remark, string Mender) //修改产品信息
        {
            // One connection per call, opened only inside the try block below.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("UpdateProductByID", conn);
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // Here @ID carries the product key as input, whereas in AddProduct the same name is
            // the output.
            SqlParameter parameterProductID = new SqlParameter("@ID", SqlDbType.Int);
            parameterProductID.Value = ProductID;
            cmd.Parameters.Add(parameterProductID);
            // Product number and name use the same @Number and @Name names as on insert, with the
            // same 25 and 50 character limits.
            SqlParameter parameterNumber = new SqlParameter("@Number", SqlDbType.NVarChar, 25);
            parameterNumber.Value = ProductNumber;
            cmd.Parameters.Add(parameterNumber);
            SqlParameter parameterName = new SqlParameter("@Name", SqlDbType.NVarChar, 50);
            parameterName.Value = ProductName;
            cmd.Parameters.Add(parameterName);
            SqlParameter parameterAlias = new SqlParameter("@Alias", SqlDbType.NVarChar, 100);
            parameterAlias.Value = Alias;
            cmd.Parameters.Add(parameterAlias);
            // VarChar as on insert, so characters outside the database code page may not survive.
            SqlParameter parameterMnemonic = new SqlParameter("@Mnemonic", SqlDbType.VarChar, 200);
            parameterMnemonic.Value = Mnemonic;
            cmd.Parameters.Add(parameterMnemonic);
            SqlParameter parameterCategoryID = new SqlParameter("@CategoryID", SqlDbType.Int);
            // The category is resent on every update, so the caller must pass the current one even
            // when nothing else about it changes.
            parameterCategoryID.Value = CategoryID;
            cmd.Parameters.Add(parameterCategoryID);
            SqlParameter parameterSpecification = new SqlParameter("@Specification", SqlDbType.NVarChar, 20);
            parameterSpecification.Value = Specification;
            cmd.Parameters.Add(parameterSpecification);
            SqlParameter parameterColour = new SqlParameter("@Colour", SqlDbType.NVarChar, 15);
            parameterColour.Value = Colour;
            cmd.Parameters.Add(parameterColour);
            SqlParameter parameterSize = new SqlParameter("@Size", SqlDbType.NVarChar, 30);
            parameterSize.Value = Size;
            cmd.Parameters.Add(parameterSize);
            SqlParameter parameterWeight = new SqlParameter("@Weight", SqlDbType.Decimal);
            parameterWeight.Value = Weight;
            cmd.Parameters.Add(parameterWeight);
            SqlParameter parameterCounted = new SqlParameter("@Counted", SqlDbType.Bit);
            parameterCounted.Value = Counted;
            cmd.Parameters.Add(parameterCounted);
            SqlParameter parameterQuantity = new SqlParameter("@Quantity", SqlDbType.Decimal);
            parameterQuantity.Value = Quantity;
            cmd.Parameters.Add(parameterQuantity);
            SqlParameter parameterUnit = new SqlParameter("@Unit", SqlDbType.NVarChar, 10);
            parameterUnit.Value = Unit;
            cmd.Parameters.Add(parameterUnit);
            // The Money fields round finer fractions on the server just as on insert.
            SqlParameter parameterPrice = new SqlParameter("@Price", SqlDbType.Money);
            parameterPrice.Value = Price;
            cmd.Parameters.Add(parameterPrice);
            SqlParameter parameterDiscount = new SqlParameter("@Discount", SqlDbType.Decimal);
            parameterDiscount.Value = Discount;
            cmd.Parameters.Add(parameterDiscount);
            SqlParameter parameterMemberPrice = new SqlParameter("@MemberPrice", SqlDbType.Money);
            parameterMemberPrice.Value = MemberPrice;
            cmd.Parameters.Add(parameterMemberPrice);
            SqlParameter parameterTradePrice = new SqlParameter("@TradePrice", SqlDbType.Money);
            parameterTradePrice.Value = TradePrice;
            cmd.Parameters.Add(parameterTradePrice);
            SqlParameter parameterMinimumPrice = new SqlParameter("@MinimumPrice", SqlDbType.Money);
            parameterMinimumPrice.Value = MinimumPrice;
            cmd.Parameters.Add(parameterMinimumPrice);
            SqlParameter parameterStandardCost = new SqlParameter("@StandardCost", SqlDbType.Money);
            parameterStandardCost.Value = StandardCost;
            cmd.Parameters.Add(parameterStandardCost);
            SqlParameter parameterPurchasePrice = new SqlParameter("@PurchasePrice", SqlDbType.Money);
            parameterPurchasePrice.Value = PurchasePrice;
            cmd.Parameters.Add(parameterPurchasePrice);
            SqlParameter parameterMaximumPrice = new SqlParameter("@MaximumPrice", SqlDbType.Money);
            parameterMaximumPrice.Value = MaximumPrice;
            cmd.Parameters.Add(parameterMaximumPrice);
            SqlParameter parameterPriceIntegral = new SqlParameter("@PriceIntegral", SqlDbType.Bit);
            parameterPriceIntegral.Value = PriceIntegral;
            cmd.Parameters.Add(parameterPriceIntegral);
            SqlParameter parameterQuantityIntegral = new SqlParameter("@QuantityIntegral", SqlDbType.Bit);
            parameterQuantityIntegral.Value = QuantityIntegral;
            cmd.Parameters.Add(parameterQuantityIntegral);
            SqlParameter parameterSingleIntegral = new SqlParameter("@SingleIntegral", SqlDbType.Decimal);
            parameterSingleIntegral.Value = SingleIntegral;
            cmd.Parameters.Add(parameterSingleIntegral);
            SqlParameter parameterExchangeIntegral = new SqlParameter("@ExchangeIntegral", SqlDbType.Decimal);
            parameterExchangeIntegral.Value = ExchangeIntegral;
            cmd.Parameters.Add(parameterExchangeIntegral);
            SqlParameter parameterDescription = new SqlParameter("@Description", SqlDbType.NVarChar, 256);
            parameterDescription.Value = Description;
            cmd.Parameters.Add(parameterDescription);
            SqlParameter parameterVendorID = new SqlParameter("@VendorID", SqlDbType.Int);
            // VendorID is resent on every update; passing 0 sends 0, not NULL.
            parameterVendorID.Value = VendorID;
            cmd.Parameters.Add(parameterVendorID);
            SqlParameter parameterYieldly = new SqlParameter("@Yieldly", SqlDbType.NVarChar, 60);
            parameterYieldly.Value = Yieldly;
            cmd.Parameters.Add(parameterYieldly);
            SqlParameter parameterManufacturer = new SqlParameter("@Manufacturer", SqlDbType.NVarChar, 50);
            parameterManufacturer.Value = Manufacturer;
            cmd.Parameters.Add(parameterManufacturer);
            SqlParameter parameterManufactureDate = new SqlParameter("@ManufactureDate", SqlDbType.DateTime);
            // 1 January 1900 at midnight is sent as NULL.
            if(ManufactureDate == DateTime.Parse("1900-1-1"))
                parameterManufactureDate.Value = System.DBNull.Value;
            else
                parameterManufactureDate.Value = ManufactureDate;
            cmd.Parameters.Add(parameterManufactureDate);
            SqlParameter parameterPeriodOfValidity = new SqlParameter("@PeriodOfValidity", SqlDbType.DateTime);
            // 1 January 1900 at midnight is sent as NULL.
            if (PeriodOfValidity == DateTime.Parse("1900-1-1"))
                parameterPeriodOfValidity.Value = System.DBNull.Value;
            else
                parameterPeriodOfValidity.Value = PeriodOfValidity;
            cmd.Parameters.Add(parameterPeriodOfValidity);
            SqlParameter parameterBarCode = new SqlParameter("@BarCode", SqlDbType.NVarChar, 50);
            parameterBarCode.Value = BarCode;
            cmd.Parameters.Add(parameterBarCode);
            SqlParameter parameterMakeFlag = new SqlParameter("@MakeFlag", SqlDbType.Bit);
            parameterMakeFlag.Value = MakeFlag;
            cmd.Parameters.Add(parameterMakeFlag);
            SqlParameter parameterPurchaseFlag = new SqlParameter("@PurchaseFlag", SqlDbType.Bit);
            parameterPurchaseFlag.Value = PurchaseFlag;
            cmd.Parameters.Add(parameterPurchaseFlag);
            SqlParameter parameterFinishedFlag = new SqlParameter("@FinishedFlag", SqlDbType.Bit);
            parameterFinishedFlag.Value = FinishedFlag;
            cmd.Parameters.Add(parameterFinishedFlag);
            SqlParameter parameterDiscontinued = new SqlParameter("@Discontinued", SqlDbType.Bit);
            parameterDiscontinued.Value = Discontinued;
            cmd.Parameters.Add(parameterDiscontinued);
            SqlParameter parameterLocationID = new SqlParameter("@LocationID", SqlDbType.Int);
            // LocationID and DetailLocation are resent on every update.
            parameterLocationID.Value = LocationID;
            cmd.Parameters.Add(parameterLocationID);
            SqlParameter parameterDetailLocation = new SqlParameter("@DetailLocation", SqlDbType.NVarChar, 50);
            parameterDetailLocation.Value = DetailLocation;
            cmd.Parameters.Add(parameterDetailLocation);
            // No check that LowerLimit does not exceed UpperLimit.
            SqlParameter parameterLowerLimit = new SqlParameter("@LowerLimit", SqlDbType.Decimal);
            parameterLowerLimit.Value = LowerLimit;
            cmd.Parameters.Add(parameterLowerLimit);
            SqlParameter parameterUpperLimit = new SqlParameter("@UpperLimit", SqlDbType.Decimal);
            parameterUpperLimit.Value = UpperLimit;
            cmd.Parameters.Add(parameterUpperLimit);
            SqlParameter parameterRemark = new SqlParameter("@Remark", SqlDbType.NVarChar, 1024);
            parameterRemark.Value = Remark;
            cmd.Parameters.Add(parameterRemark);
            SqlParameter parameterMender = new SqlParameter("@Mender", SqlDbType.NVarChar, 20);
            // Mender is cut to 20 characters.
            parameterMender.Value = Mender;
            cmd.Parameters.Add(parameterMender);

            try
            {
                // Inside the try block, so a failed open returns 0 instead of throwing.
                conn.Open();  //打开数据库连接
                // Rows affected are not checked; 1 only means no exception occurred.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接

                // 1 only means open and execute returned normally.
                return (1);
            }
            catch
            {
                // All exceptions, including overflows of Money or Decimal values, end as 0.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();  //关闭数据库连接
            }
        }

        /// <summary>
        /// Updates only the points settings of one product, leaving its other fields untouched, and
        /// records Mender.
        /// </summary>
        public int UpdateProductIntegralByID(int ProductID, bool PriceIntegral, bool QuantityIntegral, decimal SingleIntegral, decimal ExchangeIntegral, string Mender) //修改产品积分
        {
            // Sends only the key, the four points fields and Mender, so a points change does not
            // resend the caller's copies of prices or names.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("UpdateProductIntegralByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // The product is identified by @ID, as in the other product procedures.
            SqlParameter parameterProductID = new SqlParameter("@ID", SqlDbType.Int);
            parameterProductID.Value = ProductID;
            cmd.Parameters.Add(parameterProductID);
            SqlParameter parameterPriceIntegral = new SqlParameter("@PriceIntegral", SqlDbType.Bit);
            // Each flag is sent as its own bit; both may be true at once.
            parameterPriceIntegral.Value = PriceIntegral;
            cmd.Parameters.Add(parameterPriceIntegral);
            SqlParameter parameterQuantityIntegral = new SqlParameter("@QuantityIntegral", SqlDbType.Bit);
            parameterQuantityIntegral.Value = QuantityIntegral;
            cmd.Parameters.Add(parameterQuantityIntegral);
            SqlParameter parameterSingleIntegral = new SqlParameter("@SingleIntegral", SqlDbType.Decimal);
            // Precision and scale follow the value, for example 2.5m goes with scale 1.
            parameterSingleIntegral.Value = SingleIntegral;
            cmd.Parameters.Add(parameterSingleIntegral);
            SqlParameter parameterExchangeIntegral = new SqlParameter("@ExchangeIntegral", SqlDbType.Decimal);
            parameterExchangeIntegral.Value = ExchangeIntegral;
            cmd.Parameters.Add(parameterExchangeIntegral);
            SqlParameter parameterMender = new SqlParameter("@Mender", SqlDbType.NVarChar, 20);
            // Mender is cut to 20 characters.
            parameterMender.Value = Mender;
            cmd.Parameters.Add(parameterMender);
            
            try
            {                     
                // Inside the try block, so a failed open returns 0.
                conn.Open();  //打开数据库连接
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接

                // 1 only says that no exception occurred.
                return (1);
            }
            catch
            {
                // The exception is discarded; the caller sees 0.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Runs AccessProductByID for one product with the visitor name, cut to 20 characters. What
        /// it records is up to the procedure. 1 on no error, 0 on an exception.
        /// </summary>
        public int AccessProductByID(int ProductID, string Visitor)
        {
            // One connection per call, opened only for this single execution.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("AccessProductByID", conn);
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // The product is identified by @ID alone.
            SqlParameter parameterProductID = new SqlParameter("@ID", SqlDbType.Int);
            parameterProductID.Value = ProductID;
            cmd.Parameters.Add(parameterProductID);
            SqlParameter parameterVisitor = new SqlParameter("@Visitor", SqlDbType.NVarChar, 20);
            parameterVisitor.Value = Visitor;
            cmd.Parameters.Add(parameterVisitor);
            
            try
            {                     
                // Inside the try block, so a failed open returns 0.
                conn.Open();  //打开数据库连接
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接

                // 1 reports only that the call raised no exception.
                return (1);
            }
            catch
            {
                // Any failure ends as 0 without detail.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Sends the audit flags and auditor for one product to the procedure. 1 means no exception
        /// was raised, not that the product's state changed.
        /// </summary>
        public int AuditingProductByID(int ProductID, bool Audited, bool Eligibility, string Auditor)  //审核产品信息
        {
            // One connection per call, opened only for this single execution.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("AuditingProductByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            SqlParameter parameterProductID = new SqlParameter("@ID", SqlDbType.Int);
            parameterProductID.Value = ProductID;
            cmd.Parameters.Add(parameterProductID);
            // Audited and Eligibility are separate bits, so four combinations can be sent; which
            // ones are meaningful is left to the procedure.
            SqlParameter parameterAudited = new SqlParameter("@Audited", SqlDbType.Bit);
            parameterAudited.Value = Audited;
            cmd.Parameters.Add(parameterAudited);
            SqlParameter parameterEligibility = new SqlParameter("@Eligibility", SqlDbType.Bit);
            parameterEligibility.Value = Eligibility;
            cmd.Parameters.Add(parameterEligibility);
            SqlParameter parameterAuditor = new SqlParameter("@Auditor", SqlDbType.NVarChar, 20);
            // Auditor is cut to 20 characters.
            parameterAuditor.Value = Auditor;
            cmd.Parameters.Add(parameterAuditor);
            
            try
            {                     
                // Inside the try block, so a failed open returns 0.
                conn.Open();  //打开数据库连接
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接

                // Reached only when open and execute both returned normally.
                return (1);
            }
            catch
            {
                // The cause is dropped; the caller sees 0.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }

        public int DeleteProductByID(int ProductID) //删除产品信息
        {
            // One connection per call, opened only inside the try block.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("DeleteProductByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // The ID is the only value sent; no company check happens on the client side.
            SqlParameter parameterProductID = new SqlParameter("@ID", SqlDbType.Int);
            parameterProductID.Value = ProductID;
            cmd.Parameters.Add(parameterProductID);
            
            try
            {                     
                conn.Open();  //打开数据库连接
                // A refused delete arrives here as an exception and leads to 0.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接

                return (1);
            }
            catch
            {
                // All failures come back as the same 0.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }

        }

        /// <summary>
        /// Returns the photos of one product in a table named "ProductPhoto", or null if filling
        /// fails. A failed open is thrown instead.
        /// </summary>
        public DataSet GetProductPhoto(int ProductID) //获得产品照片
        {
            // Filters by ProductID rather than CompanyID, so the result holds the photos of a
            // single product.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("GetProductPhoto", conn);
            cmd.CommandType = CommandType.StoredProcedure;                                          //设置命令的类型为存储过程
            // The size 4 has no effect on Int; the name must match the procedure's parameter.
            SqlParameter parameterProductID = new SqlParameter("@ProductID", SqlDbType.Int, 4);     //创建输入参数@ProductID，指定数据类型为整型（Int），长度为4
            parameterProductID.Value = ProductID;                                                   //为参数@ProductID设定值
            cmd.Parameters.Add(parameterProductID);                                                 //将参数对象添加到SqlCommand对象cmd的参数集合
            
            // Opened outside the try block; open failures are thrown, not turned into null.
            conn.Open();

            // Created only after a successful open; from here on a failure yields null.
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet DS = new DataSet();
            adapter.SelectCommand = cmd;
            try
            {
                // A second result set, if any, would arrive as table "ProductPhoto1".
                adapter.Fill(DS, "ProductPhoto");
            }
            catch 
            { 
                // Query errors become a null DataSet.
                DS = null;
            }
            finally
            {
                // Runs on both paths once Fill has been attempted.
                adapter.Dispose();                                                        //释放由adapter使用的所有资源
                cmd.Dispose();                                                            //释放由cmd使用的所有资源
                conn.Close();                                                             //关闭数据库连接
            }

            // Callers must test for null before reading Tables["ProductPhoto"].
            return(DS);
        }

        /// <summary>
        /// Inserts a product photo and returns the new PhotoID. This method has no catch block, so
        /// database errors and a NULL output are thrown to the caller instead of returning 0.
        /// </summary>
        public int AddProductPhoto(int CompanyID,int SerialNumber, int ProductID,byte[] ThumbNailPhoto,string ThumbnailPhotoFileName,byte[] LargePhoto,string LargePhotoFileName,bool Primary,string Explain)  //增加产品照片
        {
            // The connection is only opened after all parameters exist, in the try block near the
            // end.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("InsertProductPhoto", conn);
           
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // CompanyID is stored alongside ProductID; no check here that the product belongs to
            // that company.
            SqlParameter parameterCompanyID = new SqlParameter("@CompanyID", SqlDbType.Int); //创建输入参数@CompanyID，指定数据类型为整型（Int）
            parameterCompanyID.Value = CompanyID; //为参数@CompanyID设定值
            cmd.Parameters.Add(parameterCompanyID); //将参数对象添加到SqlCommand对象cmd的参数集合
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            // SerialNumber is passed through; MoveProductPhoto is the call that changes it later.
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber); 
            SqlParameter parameterProductID = new SqlParameter("@ProductID", SqlDbType.Int);
            // ProductID should be a key from AddProduct; it is sent without a check.
            parameterProductID.Value = ProductID;
            cmd.Parameters.Add(parameterProductID); 
            // VarBinary without a size: the length follows the byte array passed in.
            SqlParameter parameterThumbNailPhoto = new SqlParameter("@ThumbNailPhoto", SqlDbType.VarBinary);
            // A null array is sent as NULL, so a photo row can exist without image data. An empty
            // array is not null and is sent as zero-length binary.
            if(ThumbNailPhoto == null)
                parameterThumbNailPhoto.Value = System.DBNull.Value;
            else
                parameterThumbNailPhoto.Value = ThumbNailPhoto;
            cmd.Parameters.Add(parameterThumbNailPhoto);
            // File names longer than 50 characters are cut.
            SqlParameter parameterThumbnailPhotoFileName = new SqlParameter("@ThumbnailPhotoFileName", SqlDbType.NVarChar, 50);
            parameterThumbnailPhotoFileName.Value = ThumbnailPhotoFileName;
            cmd.Parameters.Add(parameterThumbnailPhotoFileName);
            // Handled like the thumbnail but independently of it, so a photo row may have a
            // thumbnail and no large photo, or the other way round.
            SqlParameter parameterLargePhoto = new SqlParameter("@LargePhoto", SqlDbType.VarBinary);
            if (LargePhoto == null)
                parameterLargePhoto.Value = System.DBNull.Value;
            else
                parameterLargePhoto.Value = LargePhoto;
            cmd.Parameters.Add(parameterLargePhoto);
            SqlParameter parameterLargePhotoFileName = new SqlParameter("@LargePhotoFileName", SqlDbType.NVarChar, 50);
            // LargePhotoFileName is cut to 50 characters, like the thumbnail's file name.
            parameterLargePhotoFileName.Value = LargePhotoFileName;
            cmd.Parameters.Add(parameterLargePhotoFileName);
            SqlParameter parameterPrimary = new SqlParameter("@Primary", SqlDbType.Bit);
            // Primary is sent as given; whether other photos of the product lose the flag is
            // decided by the procedure.
            parameterPrimary.Value = Primary;
            cmd.Parameters.Add(parameterPrimary);
            SqlParameter parameterExplain = new SqlParameter("@Explain", SqlDbType.NVarChar, 256);
            // Explain takes up to 256 characters.
            parameterExplain.Value = Explain;
            cmd.Parameters.Add(parameterExplain);
            
            // Output only; receives the new photo key.
            SqlParameter parameterPhotoID = new SqlParameter("@PhotoID", SqlDbType.Int, 4);
            // Without this direction, Value would stay null and the cast at the end would throw to
            // the caller.
            parameterPhotoID.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(parameterPhotoID);
            
            // No catch block: exceptions from here on reach the caller directly.
            try
            {
                // A failed open throws straight to the caller, since there is no catch block.
                conn.Open();
                // Large image arrays are sent in this one call, so its duration grows with their
                // size.
                cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
            }
            finally
            {
                // Runs before an exception continues to the caller, so the connection is released
                // either way.
                conn.Close();   //关闭数据库连接
            }
            // A NULL output value makes this cast throw to the caller.
            int result = (int)parameterPhotoID.Value;
            // Reaching this line means the insert succeeded and the cast produced the procedure's
            // key.
            return (result);
        }

        /// <summary>
        /// Rewrites all fields of one photo by PhotoID, including both images. Passing null for an
        /// image stores NULL, not the old image.
        /// </summary>
        public int UpdateProductPhotoByID(int PhotoID, int SerialNumber, int ProductID,byte[] ThumbNailPhoto,string ThumbnailPhotoFileName,byte[] LargePhoto,string LargePhotoFileName,bool Primary,string Explain)  //修改产品照片
        {
            // One connection per call, opened only inside the try block.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("UpdateProductPhotoByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // PhotoID selects the row; every other value below is sent as that photo's new data.
            SqlParameter parameterPhotoID = new SqlParameter("@PhotoID", SqlDbType.Int, 4);
            parameterPhotoID.Value = PhotoID;
            cmd.Parameters.Add(parameterPhotoID);
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber); 
            // ProductID is resent on every update, so the caller must pass the photo's current
            // product unless it intends to change it.
            SqlParameter parameterProductID = new SqlParameter("@ProductID", SqlDbType.Int);
            parameterProductID.Value = ProductID;
            cmd.Parameters.Add(parameterProductID); 
            SqlParameter parameterThumbNailPhoto = new SqlParameter("@ThumbNailPhoto", SqlDbType.VarBinary);
            // A null array clears the stored thumbnail by sending NULL.
            if(ThumbNailPhoto == null)
                parameterThumbNailPhoto.Value = System.DBNull.Value;
            else
                parameterThumbNailPhoto.Value = ThumbNailPhoto;
            cmd.Parameters.Add(parameterThumbNailPhoto);
            // ThumbnailPhotoFileName is cut to 50 characters.
            SqlParameter parameterThumbnailPhotoFileName = new SqlParameter("@ThumbnailPhotoFileName", SqlDbType.NVarChar, 50);
            parameterThumbnailPhotoFileName.Value = ThumbnailPhotoFileName;
            cmd.Parameters.Add(parameterThumbnailPhotoFileName);
            SqlParameter parameterLargePhoto = new SqlParameter("@LargePhoto", SqlDbType.VarBinary);
            // A null array clears the stored large photo by sending NULL.
            if (LargePhoto == null)
                parameterLargePhoto.Value = System.DBNull.Value;
            else
                parameterLargePhoto.Value = LargePhoto;
            cmd.Parameters.Add(parameterLargePhoto);
            SqlParameter parameterLargePhotoFileName = new SqlParameter("@LargePhotoFileName", SqlDbType.NVarChar, 50);
            // LargePhotoFileName is cut to 50 characters.
            parameterLargePhotoFileName.Value = LargePhotoFileName;
            cmd.Parameters.Add(parameterLargePhotoFileName);
            SqlParameter parameterPrimary = new SqlParameter("@Primary", SqlDbType.Bit);
            // Primary is sent as given; the procedure decides what happens to the flag on other
            // photos.
            parameterPrimary.Value = Primary;
            cmd.Parameters.Add(parameterPrimary);
            SqlParameter parameterExplain = new SqlParameter("@Explain", SqlDbType.NVarChar, 256);
            parameterExplain.Value = Explain;
            cmd.Parameters.Add(parameterExplain);
            
            try
            {                     
                // Inside the try block, so a failed open returns 0.
                conn.Open();
                // Rows affected are ignored; 1 only means no exception.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();   //关闭数据库连接

                // 1 only means open and execute returned normally.
                return (1);
            }
            catch
            {
                // The exception is discarded; the caller sees 0.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Hands the photo and direction value to the procedure for reordering. 1 on no error, 0 on
        /// an exception.
        /// </summary>
        public int MoveProductPhoto(int PhotoID,int SerialNumber)  //PhotoID为要移动的目标数据记录编号，SerialNumber为移动方向（-1向上1向下）
        {
            // Reordering is left to the MoveProductPhoto procedure; nothing is read or computed on
            // the client.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("MoveProductPhoto", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            SqlParameter parameterPhotoID = new SqlParameter("@PhotoID",SqlDbType.Int, 4);//创建输入参数@PhotoID，指定数据类型为Int,长度为4
            parameterPhotoID.Value = PhotoID;//为参数@PhotoID设定值
            cmd.Parameters.Add(parameterPhotoID);
            // Carries the direction, -1 for up and 1 for down per the trailing comment; other ints
            // are passed through unchanged.
            SqlParameter parameterSerialNumber = new SqlParameter("@SerialNumber", SqlDbType.Int);
            parameterSerialNumber.Value = SerialNumber;
            cmd.Parameters.Add(parameterSerialNumber);                
            
            try
            {                     
                // Inside the try block, so a failed open returns 0.
                conn.Open();  //打开数据库连接
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接

                // 1 only says that no exception occurred, even if nothing moved.
                return (1);
            }
            catch
            {
                // The cause of the failure is dropped.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Deletes one photo by ID; 1 even if nothing matched, 0 on a database error.
        /// </summary>
        public int DeleteProductPhotoByID(int PhotoID)//删除产品照片
        {
            // Deletes by PhotoID alone; the product itself is not touched by this method.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("DeleteProductPhotoByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // The only value sent, so the procedure finds the photo by this ID.
            SqlParameter parameterPhotoID = new SqlParameter("@PhotoID", SqlDbType.Int, 4);
            parameterPhotoID.Value = PhotoID;
            cmd.Parameters.Add(parameterPhotoID);
            
            try
            {                     
                conn.Open();  //打开数据库连接
                // Errors raised by the procedure surface here as exceptions and lead to 0.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接
                return (1);
            }
            catch
            {
                // All failures come back as the same 0.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }

        /// <summary>
        /// Returns inventory rows in a table named "Inventory", or null if filling fails.
        /// sCondition goes to the procedure as-is and is cut to 1024 characters.
        /// </summary>
        public DataSet GetInventory(string sCondition) //获得库存信息
        {
            // Like GetProduct, no CompanyID is sent; any company limit has to come through
            // sCondition or from the procedure.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("GetInventory", conn);
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // The condition is bound as a parameter value, not joined into the command text here.
            SqlParameter parameterCondition = new SqlParameter("@Condition", SqlDbType.NVarChar, 1024);
            parameterCondition.Value = sCondition;
            cmd.Parameters.Add(parameterCondition);

            // Opened outside the try block; open failures are thrown, not turned into null.
            conn.Open();

            // Created only after a successful open; from here on a failure yields null.
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet DS = new DataSet();
            adapter.SelectCommand = cmd;
            try
            {
                // A second result set, if any, would arrive as table "Inventory1".
                adapter.Fill(DS, "Inventory");
            }
            catch 
            { 
                // Query errors become a null DataSet.
                DS = null;
            }
            finally
            {
                // Runs on both paths once Fill has been attempted.
                adapter.Dispose();                                                        //释放由adapter使用的所有资源
                cmd.Dispose();                                                            //释放由cmd使用的所有资源
                conn.Close();                                                             //关闭数据库连接
            }

            // Callers must test for null before reading Tables["Inventory"].
            return(DS);
        }

        public int AddInventory(int ProductID, int CompanyID, int LocationID, string Shelf, decimal Bin, decimal Quantity, DateTime ManufactureDate, DateTime PeriodOfValidity, decimal LowerLimit, decimal UpperLimit, DateTime CheckDate, decimal CountQty, decimal PhysicalQty, decimal DifferenceQty, string Checker, string Remark)  //增加库存信息
        {
            // The connection is only opened after all parameters exist, in the try block near the
            // end.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("InsertInventory", conn);
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // The ProductID and LocationID pair is what UpdateInventoryByID and
            // DeleteInventoryByID use later to find this record.
            SqlParameter parameterProductID = new SqlParameter("@ProductID", SqlDbType.Int, 4);
            parameterProductID.Value = ProductID;
            cmd.Parameters.Add(parameterProductID);
            SqlParameter parameterCompanyID = new SqlParameter("@CompanyID", SqlDbType.Int);
            // CompanyID is sent only on insert; UpdateInventoryByID has no such parameter.
            parameterCompanyID.Value = CompanyID;
            cmd.Parameters.Add(parameterCompanyID);
            SqlParameter parameterLocationID = new SqlParameter("@LocationID", SqlDbType.Int);
            parameterLocationID.Value = LocationID;
            cmd.Parameters.Add(parameterLocationID);
            SqlParameter parameterShelf = new SqlParameter("@Shelf", SqlDbType.NVarChar, 50);
            // Shelf is free text of up to 50 characters.
            parameterShelf.Value = Shelf;
            cmd.Parameters.Add(parameterShelf);
            // Bin is sent as Decimal, with precision and scale taken from the value.
            SqlParameter parameterBin = new SqlParameter("@Bin", SqlDbType.Decimal);
            // Example: a Bin of 3m goes with scale 0 and 3.00m with scale 2.
            parameterBin.Value = Bin;
            cmd.Parameters.Add(parameterBin);
            SqlParameter parameterQuantity = new SqlParameter("@Quantity", SqlDbType.Decimal);
            // Quantity is Decimal with precision and scale taken from the value.
            parameterQuantity.Value = Quantity;
            cmd.Parameters.Add(parameterQuantity);
            SqlParameter parameterManufactureDate = new SqlParameter("@ManufactureDate", SqlDbType.DateTime);
            // 1 January 1900 at midnight means no date and is sent as NULL; the same holds for the
            // other two dates below.
            if(ManufactureDate == DateTime.Parse("1900-1-1"))
                parameterManufactureDate.Value = System.DBNull.Value;
            else
                parameterManufactureDate.Value = ManufactureDate;
            cmd.Parameters.Add(parameterManufactureDate);
            SqlParameter parameterPeriodOfValidity = new SqlParameter("@PeriodOfValidity", SqlDbType.DateTime);
            // Same 1900 rule for the expiry date.
            if(PeriodOfValidity == DateTime.Parse("1900-1-1"))
                parameterPeriodOfValidity.Value = System.DBNull.Value;
            else
                parameterPeriodOfValidity.Value = PeriodOfValidity;
            cmd.Parameters.Add(parameterPeriodOfValidity);
            SqlParameter parameterLowerLimit = new SqlParameter("@LowerLimit", SqlDbType.Decimal);
            parameterLowerLimit.Value = LowerLimit;
            cmd.Parameters.Add(parameterLowerLimit);
            SqlParameter parameterUpperLimit = new SqlParameter("@UpperLimit", SqlDbType.Decimal);
            parameterUpperLimit.Value = UpperLimit;
            cmd.Parameters.Add(parameterUpperLimit);
            SqlParameter parameterCheckDate = new SqlParameter("@CheckDate", SqlDbType.DateTime);
            // Same 1900 rule for the check date.
            if(CheckDate == DateTime.Parse("1900-1-1"))
                parameterCheckDate.Value = System.DBNull.Value;
            else
                parameterCheckDate.Value = CheckDate;
            cmd.Parameters.Add(parameterCheckDate);
            SqlParameter parameterCountQty = new SqlParameter("@CountQty", SqlDbType.Decimal);
            // CountQty, PhysicalQty and DifferenceQty are sent as given; DifferenceQty is not
            // derived here from the other two, so the caller supplies all three.
            parameterCountQty.Value = CountQty;
            cmd.Parameters.Add(parameterCountQty);
            SqlParameter parameterPhysicalQty = new SqlParameter("@PhysicalQty", SqlDbType.Decimal);
            parameterPhysicalQty.Value = PhysicalQty;
            cmd.Parameters.Add(parameterPhysicalQty);
            SqlParameter parameterDifferenceQty = new SqlParameter("@DifferenceQty", SqlDbType.Decimal);
            parameterDifferenceQty.Value = DifferenceQty;
            cmd.Parameters.Add(parameterDifferenceQty);
            SqlParameter parameterChecker = new SqlParameter("@Checker", SqlDbType.NVarChar, 20);
            // Checker is cut to 20 characters.
            parameterChecker.Value = Checker;
            cmd.Parameters.Add(parameterChecker);
            SqlParameter parameterRemark = new SqlParameter("@Remark", SqlDbType.NVarChar, 1024);
            // Remark takes up to 1024 characters.
            parameterRemark.Value = Remark;
            cmd.Parameters.Add(parameterRemark);
            // Output only; holds the procedure's result code after execution.
            SqlParameter parameterCheckResult = new SqlParameter("@CheckResult", SqlDbType.Int, 4);
            // Without this direction, Value would stay null and the cast at the end would throw to
            // the caller.
            parameterCheckResult.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(parameterCheckResult);

            // No catch block: any exception reaches the caller directly.
            try
            {
                // A failed open throws straight to the caller, since there is no catch block.
                conn.Open();
                // Any error raised by InsertInventory surfaces here as an exception for the
                // caller.
                cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
            }
            finally
            {
                // Runs before an exception continues to the caller, so the connection is released
                // either way.
                conn.Close();   //关闭数据库连接
            }
            // If the procedure leaves @CheckResult as NULL, this cast throws to the caller.
            int result = (int)parameterCheckResult.Value;
            // Reaching this line means execution succeeded; the value is the procedure's code, not
            // necessarily a key.
            return (result);
        }

        /// <summary>
        /// Updates the inventory record found by ProductID together with LocationID. These two are
        /// the key, so this method cannot move stock to another location; CompanyID is not sent.
        /// </summary>
        public int UpdateInventoryByID(int ProductID, int LocationID, string Shelf, decimal Bin, decimal Quantity, DateTime ManufactureDate, DateTime PeriodOfValidity, decimal LowerLimit, decimal UpperLimit, DateTime CheckDate, decimal CountQty, decimal PhysicalQty, decimal DifferenceQty, string Checker, string Remark) //修改库存信息
        {
            // One connection per call, opened only inside the try block.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("UpdateInventoryByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // ProductID is the first half of the key.
            SqlParameter parameterProductID = new SqlParameter("@ProductID", SqlDbType.Int, 4);
            parameterProductID.Value = ProductID;
            cmd.Parameters.Add(parameterProductID);
            // LocationID is the second half of the key.
            SqlParameter parameterLocationID = new SqlParameter("@LocationID", SqlDbType.Int);
            parameterLocationID.Value = LocationID;
            cmd.Parameters.Add(parameterLocationID);
            // Shelf is cut to 50 characters, as on insert.
            SqlParameter parameterShelf = new SqlParameter("@Shelf", SqlDbType.NVarChar, 50);
            parameterShelf.Value = Shelf;
            cmd.Parameters.Add(parameterShelf);
            // Bin and Quantity take precision and scale from their values, as on insert.
            SqlParameter parameterBin = new SqlParameter("@Bin", SqlDbType.Decimal);
            parameterBin.Value = Bin;
            cmd.Parameters.Add(parameterBin);
            SqlParameter parameterQuantity = new SqlParameter("@Quantity", SqlDbType.Decimal);
            parameterQuantity.Value = Quantity;
            cmd.Parameters.Add(parameterQuantity);
            SqlParameter parameterManufactureDate = new SqlParameter("@ManufactureDate", SqlDbType.DateTime);
            // 1 January 1900 at midnight means no date and is sent as NULL; the same rule applies
            // to the expiry and check dates.
            if (ManufactureDate == DateTime.Parse("1900-1-1"))
                parameterManufactureDate.Value = System.DBNull.Value;
            else
                parameterManufactureDate.Value = ManufactureDate;
            cmd.Parameters.Add(parameterManufactureDate);
            SqlParameter parameterPeriodOfValidity = new SqlParameter("@PeriodOfValidity", SqlDbType.DateTime);
            // Same 1900 rule for the expiry date.
            if (PeriodOfValidity == DateTime.Parse("1900-1-1"))
                parameterPeriodOfValidity.Value = System.DBNull.Value;
            else
                parameterPeriodOfValidity.Value = PeriodOfValidity;
            cmd.Parameters.Add(parameterPeriodOfValidity);
            SqlParameter parameterLowerLimit = new SqlParameter("@LowerLimit", SqlDbType.Decimal);
            parameterLowerLimit.Value = LowerLimit;
            cmd.Parameters.Add(parameterLowerLimit);
            SqlParameter parameterUpperLimit = new SqlParameter("@UpperLimit", SqlDbType.Decimal);
            parameterUpperLimit.Value = UpperLimit;
            cmd.Parameters.Add(parameterUpperLimit);
            SqlParameter parameterCheckDate = new SqlParameter("@CheckDate", SqlDbType.DateTime);
            // Same 1900 rule for the check date.
            if(CheckDate == DateTime.Parse("1900-1-1"))
                parameterCheckDate.Value = System.DBNull.Value;
            else
                parameterCheckDate.Value = CheckDate;
            cmd.Parameters.Add(parameterCheckDate);
            // The three count values are sent as given; none is derived from the others here.
            SqlParameter parameterCountQty = new SqlParameter("@CountQty", SqlDbType.Decimal);
            parameterCountQty.Value = CountQty;
            cmd.Parameters.Add(parameterCountQty);
            SqlParameter parameterPhysicalQty = new SqlParameter("@PhysicalQty", SqlDbType.Decimal);
            parameterPhysicalQty.Value = PhysicalQty;
            cmd.Parameters.Add(parameterPhysicalQty);
            SqlParameter parameterDifferenceQty = new SqlParameter("@DifferenceQty", SqlDbType.Decimal);
            parameterDifferenceQty.Value = DifferenceQty;
            cmd.Parameters.Add(parameterDifferenceQty);
            SqlParameter parameterChecker = new SqlParameter("@Checker", SqlDbType.NVarChar, 20);
            // Checker is cut to 20 characters.
            parameterChecker.Value = Checker;
            cmd.Parameters.Add(parameterChecker);
            SqlParameter parameterRemark = new SqlParameter("@Remark", SqlDbType.NVarChar, 1024);
            // Remark takes up to 1024 characters.
            parameterRemark.Value = Remark;
            cmd.Parameters.Add(parameterRemark);
            
            try
            {                     
                // Inside the try block, so a failed open returns 0.
                conn.Open();  //打开数据库连接
                // Rows affected are not checked; 1 is returned even if no record matches the
                // product and location pair.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接

                // Reached only when open and execute both returned normally.
                return (1);
            }
            catch
            {
                // The exception is discarded; the caller sees 0.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();  //关闭数据库连接
            }
        }

        /// <summary>
        /// Deletes the inventory record for one product at one location. Both values form the key;
        /// 1 even if nothing matched, 0 on a database error.
        /// </summary>
        public int DeleteInventoryByID(int ProductID, int LocationID)  //删除库存信息
        {
            // Deletes by the product and location pair; no company check happens on the client
            // side.
            SqlConnection conn = new SqlConnection(new Common().SqlConnectionString);
            SqlCommand cmd = new SqlCommand("DeleteInventoryByID", conn); 
            cmd.CommandType = CommandType.StoredProcedure; //设置命令的类型为存储过程
            // ProductID is the first half of the key.
            SqlParameter parameterProductID = new SqlParameter("@ProductID", SqlDbType.Int, 4);
            parameterProductID.Value = ProductID;
            cmd.Parameters.Add(parameterProductID);
            // LocationID is the second half; both values must match the stored record for the
            // procedure to find it.
            SqlParameter parameterLocationID = new SqlParameter("@LocationID", SqlDbType.Int);
            parameterLocationID.Value = LocationID;
            cmd.Parameters.Add(parameterLocationID);
            
            try
            {                     
                conn.Open();  //打开数据库连接
                // A refused delete arrives here as an exception and leads to 0.
                int returnValue = cmd.ExecuteNonQuery();  //调用ExecuteNonQuery方法执行cmd存储过程
                conn.Close();  //关闭数据库连接

                // 1 only says that no exception occurred.
                return (1);
            }
            catch
            {
                // All failures come back as the same 0.
                return (0);
            }
            finally
            {
                // Releases the connection on both paths.
                conn.Close();   //关闭数据库连接
            }
        }        
    }
}
