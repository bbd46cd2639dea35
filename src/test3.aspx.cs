/*
 * Runs the SQL typed into TextBox1 against the PetAppointmentsConnectionString database. Button1
 * fills a DataSet and binds it to GridView1. Button2 executes the text as a non-query and reports
 * success when rows change. Both handlers write any exception's message straight into the
 * response.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class test3 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
        protected void Button1_Click(object sender, EventArgs e)
        {
        try
            {            
            using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["PetAppointmentsConnectionString"].ConnectionString))
            {
                // A newly constructed connection is always closed, so this check always opens it.
                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                SqlCommand cmd = new SqlCommand(TextBox1.Text, con);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // Fill runs the command and adds one table for each result set the text returns.
                adp.Fill(ds);
                GridView1.DataSource = ds;
                GridView1.DataBind();
            
            }

            }
            catch (Exception ex)
            {
            Response.Write(ex.Message);
            }
        }
    protected void Button2_Click(object sender, EventArgs e)
        {
        try
            {
            using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["PetAppointmentsConnectionString"].ConnectionString))
            {

                if (con.State == ConnectionState.Closed)
                {
                    con.Open();
                }
                SqlCommand cmd = new SqlCommand(TextBox1.Text, con);
                int rowsAffected;
                // Statements that change no rows, or that return -1 as DDL does, write no message.
                if ((rowsAffected = cmd.ExecuteNonQuery()) > 0)
                {
                    Response.Write("Succesfully executed");
                }
            }
            }
            catch (Exception ex)
            {
            Response.Write(ex.Message);
            }
        }
    }
