/*
 * Builds and runs SQL SELECT, UPDATE, INSERT and DELETE statements on a caller-supplied
 * SqlConnection from lists of MQuery descriptions, and reports the outcome through ref flags
 * instead of throwing. Each public method first resets the shared cmp, whr, tbl and query fields,
 * then walks every MQuery to gather columns, values and conditions, and the last element's table
 * wins. Update and insert pass campos values through Parametro, which turns them into numbered @p
 * placeholders that are bound afterwards in the same order. Conditions are joined with AND and
 * inserted as written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SISTEMA_DE_VENTAS.Modelos;

namespace SISTEMA_DE_VENTAS.Calendario  
{
    class clsQuery
    {
        /// <summary>
        /// Scratch lists shared by all methods: cmp holds column fragments and whr holds condition
        /// fragments, and every method clears both before it builds its statement.
        /// </summary>
        List<String> cmp, whr;
        String tbl, query;
        /// <summary>
        /// Adds one MMovimientos to result holding the rows read, and sets process true only when
        /// the query ran; an empty transac or any exception sets it false.
        /// </summary>
        public void select(List<MQuery> transac, ref List<MMovimientos> result, ref Boolean process, SqlConnection conn)   
        {
            cmp.Clear();
            whr.Clear();
            tbl = "";
            query = "";
            if (transac.Count > 0)
            {
                try
                {
                    foreach (MQuery element in transac)
                    {
                        foreach (KeyValuePair<String, String> q in element.campos)
                        {
                            // A SELECT uses only the keys of campos and ignores their values; the
                            // trailing space does no harm inside the column list.
                            cmp.Add(q.Key + " ");
                        }
                        tbl = element.table;
                        if (element.condicion != null)
                        {
                            foreach (String wh in element.condicion)
                            {
                                whr.Add(wh + " ");
                            }
                        }
                    }
                    // Conditions ["A=1", "B=2"] give " WHERE A=1  AND B=2 ", and an empty list
                    // leaves the statement unfiltered.
                    String where = (whr.Count > 0) ? " WHERE " + String.Join(" AND ", whr) : "";
                    //la tabla puede ser ya una consulta completa (SELECT ... FROM ... INNER JOIN ...): sus columnas son las que se leen
                    query = tbl.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase) ? tbl + where : "SELECT " + String.Join(",", cmp) + " FROM " + tbl.ToUpper() + " " + where ;
                    SqlCommand sqlcom = new SqlCommand(query, conn);
                    SqlDataAdapter sda = new SqlDataAdapter(sqlcom);
                    DataTable dt = new DataTable();
                    // Fill opens and then closes the connection itself if it was closed, and the
                    // DataTable takes whatever columns the statement returns.
                    sda.Fill(dt);
                    sda.Dispose();

                    MMovimientos m = new MMovimientos();
                    // Every result gets the constant "1" here, whatever table was queried.
                    m.IdContrato = "1";  
                    m.Movimientos = dt;

                    result.Add(m);
                    process = true;  
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    process = false;
                }
            } else {
                process = false; 
            }
        }
        public void update(List<MQuery> transac, ref Boolean result, SqlConnection conn)
        {
            cmp.Clear();
            whr.Clear();
            tbl = "";
            query = "";
            List<String> value = new List<string>();
            SqlDataReader sqlread = null;
            if (transac.Count > 0)
            {
                
                foreach (MQuery element in transac)
                {
                    foreach (KeyValuePair<String, String> q in element.campos)
                    {
                       // Each value is swapped for a placeholder and its text goes into value, so
                       // two fields give "NOMBRE=@p0 ,PRECIO=@p1 ".
                       cmp.Add(q.Key + "=" + Parametro(q.Value, value) + " ");
                    }
                    tbl = element.table;
                    foreach (String wh in element.condicion)
                    {
                        whr.Add(wh);
                    }
                }
                String where = (whr.Count > 0) ? " WHERE " + String.Join(" AND ", whr) : "";
                query = "UPDATE " + tbl.ToUpper() + " SET " + String.Join(",", cmp) + " " + where;
            }
            try
            {
                SqlCommand sqlcom = new SqlCommand(query, conn);
                // Parametro names each placeholder after the value's position in the list, so
                // binding by index i matches those names; a null entry is bound as an empty
                // string.
                for (int i = 0; i < value.Count; i++)
                {
                    sqlcom.Parameters.AddWithValue("@p" + i, value[i] ?? "");
                }
                // ExecuteReader runs the non-query statement, and result is set true before Close,
                // so an exception in Close still turns it false.
                sqlread = sqlcom.ExecuteReader();
                result = true;
                sqlread.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                result = false;
            }
        }
        public void insert(List<MQuery> transac, ref Boolean result, SqlConnection conn)
        {
            cmp.Clear();
            whr.Clear();
            tbl = "";
            query = "";
            List<String> key = new List<string>();
            List<String> value = new List<string>();
            List<String> names = new List<string>();
            SqlDataReader sqlread = null;

            
            if (transac.Count > 0)
            {
                
                foreach (MQuery element in transac)
                {
                    foreach (KeyValuePair<String, String> q in element.campos)
                    {
                        key.Add(q.Key);
                        names.Add(Parametro(q.Value, value));
                    }
                    tbl = element.table;
                }
                // Unlike update, the table name is used as given and not uppercased; keys [A,B]
                // with values ['x', GETDATE()] give "INSERT INTO T (A,B) VALUES (@p0,GETDATE())".
                query = "INSERT INTO " + tbl + " (" + String.Join(",", key) + ") VALUES (" + String.Join(",", names) + ")";
            }
            try
            {
                SqlCommand sqlcom = new SqlCommand(query, conn);
                for (int i = 0; i < value.Count; i++)
                {
                    sqlcom.Parameters.AddWithValue("@p" + i, value[i] ?? "");
                }
                sqlread = sqlcom.ExecuteReader();
                result = true;
                sqlread.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                result = false;
            }
        }
        //el calendario escribe cada valor como literal de SQL ('texto', número o GETDATE()): GETDATE() va en la sentencia, el resto como parámetro, sin sus comillas
        private static String Parametro(String literal, List<String> value)
        {
            // GETDATE() stays inline so the server evaluates it, and because it adds nothing to
            // value the later placeholder numbers do not shift.
            if (literal == "GETDATE()") return literal;
            literal = literal ?? "";
            // Only a literal quoted at both ends is unwrapped and has its doubled quotes undone:
            // "'O''Brien'" stores O'Brien, "42" stores 42, and a lone "'" is kept as it is.
            value.Add(literal.Length > 1 && literal.StartsWith("'") && literal.EndsWith("'") ? literal.Substring(1, literal.Length - 2).Replace("''", "'") : literal);
            // If value already held two entries, this returns "@p2", which is the index of the
            // entry just added.
            return "@p" + (value.Count - 1);
        }
        public void delete(List<MQuery> transac, ref Boolean result, SqlConnection conn)
        {
            cmp.Clear();
            whr.Clear();
            tbl = "";
            query = "";
            List<String> key = new List<string>();
            List<String> value = new List<string>();
            SqlDataReader sqlread = null;

            if (transac.Count > 0)
            {

                foreach (MQuery element in transac)
                {
                    // Delete reads only the table and the conditions and ignores campos; as in the
                    // other methods, the last element's table is the one used.
                    tbl = element.table;
                    if (element.condicion != null)
                    {
                        foreach (String wh in element.condicion)
                        {
                            whr.Add(wh);
                        }
                    }
                }

                String where = (whr.Count > 0) ? " WHERE " + String.Join(" AND ", whr) : "";
                // No parameters are bound here, so each condition string has to be complete SQL as
                // written.
                query = "DELETE FROM " + tbl + " " + where;
            }
            try
            {
                SqlCommand sqlcon = new SqlCommand(query, conn);
                sqlread = sqlcon.ExecuteReader();
                result = true;
                sqlread.Close();
            }
            catch (Exception)
            {
                // The exception is not written to the console here, unlike in the other methods.
                result = false;
            }
        }
        /// <summary>
        /// Creates the shared lists once, because every method calls Clear on them before doing
        /// anything else.
        /// </summary>
        public clsQuery() {
            cmp = new List<String>();
            whr = new List<String>();
            tbl = "";
        }
    }
}
