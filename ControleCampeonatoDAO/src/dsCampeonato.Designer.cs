using System;
using System.Data;
using System.Data.SqlClient;

namespace ControleCampeonato.DAO
{
    /// <summary>
    /// Typed DataSet over dbo.Clube: the table and row that ClubeDAO reads through the table adapter.
    /// </summary>
    public partial class dsCampeonato : DataSet
    {
        public partial class ClubeDataTable : TypedTableBase<ClubeRow>
        {
            public ClubeDataTable()
            {
                this.TableName = "Clube";
                this.Columns.Add("Id", typeof(int));
                this.Columns.Add("Nome", typeof(string));
            }

            protected override Type GetRowType()
            {
                return typeof(ClubeRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ClubeRow(builder);
            }
        }

        public partial class ClubeRow : DataRow
        {
            internal ClubeRow(DataRowBuilder rb) : base(rb)
            {
            }

            public int Id
            {
                get { return (int)this["Id"]; }
                set { this["Id"] = value; }
            }

            public string Nome
            {
                get { return (string)this["Nome"]; }
                set { this["Nome"] = value; }
            }
        }
    }
}

namespace ControleCampeonato.DAO.dsCampeonatoTableAdapters
{
    public partial class ClubeTableAdapter
    {
        /// <summary>
        /// Opens and closes its own connection, through the DAO's connection-string setting.
        /// </summary>
        public dsCampeonato.ClubeDataTable GetData()
        {
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT Id, Nome FROM dbo.Clube", Properties.Settings.Default.CampeonatoConnectionString);
            dsCampeonato.ClubeDataTable dataTable = new dsCampeonato.ClubeDataTable();
            adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
