using System;
using System.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;

[Database(Name="PetAppointments")]
public partial class PetDataContext : System.Data.Linq.DataContext
{
	private static MappingSource mappingSource = new AttributeMappingSource();

	public PetDataContext() :
			base(ConfigurationManager.ConnectionStrings["PetAppointmentsConnectionString"].ConnectionString, mappingSource)
	{
	}

	public Table<Account> Accounts
	{
		get { return this.GetTable<Account>(); }
	}

	public Table<Professional> Professionals
	{
		get { return this.GetTable<Professional>(); }
	}

	public Table<Practice> Practices
	{
		get { return this.GetTable<Practice>(); }
	}

	public Table<Appointment> Appointments
	{
		get { return this.GetTable<Appointment>(); }
	}

	public Table<AppointmentReason> AppointmentReasons
	{
		get { return this.GetTable<AppointmentReason>(); }
	}
}

[Table(Name="dbo.Accounts")]
public partial class Account
{
	[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
	public int id { get; set; }

	[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
	public string email { get; set; }

	[Column(DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
	public string password { get; set; }

	[Column(DbType="NVarChar(100)")]
	public string firstname { get; set; }

	[Column(DbType="NVarChar(100)")]
	public string lastname { get; set; }

	[Column(DbType="Bit NOT NULL")]
	public bool provider { get; set; }

	[Column(DbType="Bit NOT NULL")]
	public bool activated { get; set; }
}

[Table(Name="dbo.Professionals")]
public partial class Professional
{
	[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
	public int id { get; set; }

	[Column(DbType="NVarChar(100)")]
	public string firstname { get; set; }

	[Column(DbType="NVarChar(100)")]
	public string lastname { get; set; }

	[Column(DbType="NVarChar(400)")]
	public string address { get; set; }

	[Column(DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
	public Binary image { get; set; }

	[Column(DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
	public Binary specialsimage { get; set; }
}

[Table(Name="dbo.Practices")]
public partial class Practice
{
	[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
	public int id { get; set; }

	[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
	public string name { get; set; }

	[Column(DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
	public Binary image { get; set; }
}

[Table(Name="dbo.Appointments")]
public partial class Appointment
{
	[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
	public int id { get; set; }

	[Column(DbType="Int NOT NULL")]
	public int accountid { get; set; }

	[Column(DbType="Int NOT NULL")]
	public int practiceid { get; set; }

	[Column(DbType="DateTime NOT NULL")]
	public DateTime start { get; set; }
}

[Table(Name="dbo.AppointmentReasons")]
public partial class AppointmentReason
{
	[Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
	public int id { get; set; }

	[Column(DbType="Int NOT NULL")]
	public int appointmentid { get; set; }

	[Column(DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
	public string reason { get; set; }
}
