/*
 * Sets up Entity Framework Core over the PostgreSQL payroll tables. EntityConnection builds a
 * NominaEntities context from Conexion.Cadena, and the context maps the classes below onto tables
 * and columns. OnModelCreating declares the keys and relations that convention does not find, then
 * lowers every table and column name to match the unquoted names in the database. tbl_HorasExtras
 * loads its employee on first access through a loader that EF Core injects.
 */
using Microsoft.EntityFrameworkCore;

namespace APPClass
{
    /// <summary>Crea el contexto de Entity Framework con la cadena de conexión del App.config.</summary>
    public class EntityConnection
    {
        public NominaEntities enConnection()
        {
            // Each call returns a new context; the caller owns it and must dispose of it.
            return new NominaEntities(new DbContextOptionsBuilder<NominaEntities>().UseNpgsql(Conexion.Cadena).Options);
        }
    }

    /// <summary>Contexto EF Core de las tablas que usan frmCargos, frmParametros y frmHorasExtras.</summary>
    public class NominaEntities : DbContext
    {
        /// <summary>
        /// The options come from EntityConnection, which sets the Npgsql provider and the
        /// connection string.
        /// </summary>
        public NominaEntities(DbContextOptions<NominaEntities> options) : base(options) { }

        public virtual DbSet<tbl_cargos> tbl_cargos { get; set; }
        public virtual DbSet<tbl_personal> tbl_personal { get; set; }
        public virtual DbSet<tbl_parametro> tbl_parametro { get; set; }
        public virtual DbSet<tbl_periodos> tbl_periodos { get; set; }
        public virtual DbSet<tbl_conceptos> tbl_conceptos { get; set; }
        public virtual DbSet<tbl_grupos> tbl_grupos { get; set; }
        public virtual DbSet<tbl_HorasExtras> tbl_HorasExtras { get; set; }
        public virtual DbSet<tbl_nomina> tbl_nomina { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // tbl_personal has no id property, so its key is set to codigo; the other entities get
            // id as their key by convention.
            modelBuilder.Entity<tbl_personal>().HasKey(p => p.codigo);
            // grupo_id, codigo and periodoID are the foreign keys; WithMany() with no argument
            // leaves no collection on the other side.
            modelBuilder.Entity<tbl_conceptos>().HasOne(c => c.tbl_grupos).WithMany().HasForeignKey(c => c.grupo_id);
            modelBuilder.Entity<tbl_HorasExtras>().HasOne(h => h.tbl_personal).WithMany().HasForeignKey(h => h.codigo);
            modelBuilder.Entity<tbl_HorasExtras>().HasOne(h => h.tbl_periodos).WithMany().HasForeignKey(h => h.periodoID);

            // PostgreSQL guarda en minúsculas los nombres sin comillas de db/nomina.sql.
            foreach (var entidad in modelBuilder.Model.GetEntityTypes())
            {
                // Runs after the entities above are configured, so every mapped name is lowered:
                // tbl_HorasExtras maps to table tbl_horasextras and periodoID to column periodoid.
                entidad.SetTableName(entidad.GetTableName().ToLowerInvariant());
                foreach (var propiedad in entidad.GetProperties())
                    propiedad.SetColumnName(propiedad.GetColumnName().ToLowerInvariant());
            }
        }
    }

    public class tbl_cargos
    {
        public int id { get; set; }
        public string nombre { get; set; }
        public decimal? salario { get; set; }
        public string grado { get; set; }
        public string codigo { get; set; }
    }

    public class tbl_personal
    {
        public string codigo { get; set; }
        public string nombre { get; set; }
        public string apellido { get; set; }
        public decimal? sueldo { get; set; }
        public int? cargo { get; set; }
        public bool horas_extras { get; set; }
    }

    public class tbl_parametro
    {
        public int id { get; set; }
        public string nit { get; set; }
        public string nombre_entidad { get; set; }
        /// <summary>Aportes del empleado a salud y pensión (fracción: 0.04 es 4 %).</summary>
        public decimal porcentaje_salud { get; set; }
        public decimal porcentaje_pension { get; set; }
        /// <summary>Aportes del empleador a salud, pensión y riesgos laborales (fracción).</summary>
        public decimal porcentaje_salud_empresa { get; set; }
        public decimal porcentaje_pension_empresa { get; set; }
        public decimal porcentaje_riesgos { get; set; }
    }

    public class tbl_periodos
    {
        public int id { get; set; }
        public int anio { get; set; }
        public int mes { get; set; }
        public int periodo { get; set; }
        public bool cerrado { get; set; }
    }

    public class tbl_grupos
    {
        public int id { get; set; }
        public string nombre { get; set; }
        public bool HorasExtras { get; set; }
    }

    public class tbl_conceptos
    {
        public int id { get; set; }
        public string nombre { get; set; }
        public string formula { get; set; }
        public int? grupo_id { get; set; }
        public virtual tbl_grupos tbl_grupos { get; set; }
    }

    public class tbl_HorasExtras
    {
        /// <summary>
        /// Used for rows made in code, which have no loader, so tbl_personal returns only what was
        /// assigned.
        /// </summary>
        public tbl_HorasExtras() { }

        // EF Core hands this constructor its lazy loader, so a row read from the database loads its
        // employee when the grid first reads tbl_personal (the name and salary columns).
        private tbl_HorasExtras(System.Action<object, string> lazyLoader) { LazyLoader = lazyLoader; }

        private System.Action<object, string> LazyLoader { get; set; }
        private tbl_personal _tbl_personal;

        public int id { get; set; }
        public int periodoID { get; set; }
        public string codigo { get; set; }
        public decimal? sueldo { get; set; }
        public int? conceptoID { get; set; }
        public decimal? cantidad { get; set; }
        public decimal? valor { get; set; }
        public virtual tbl_personal tbl_personal
        {
            // The loader is called with the navigation's name before the field is returned; with
            // no loader, the null-conditional call is skipped.
            get { LazyLoader?.Invoke(this, nameof(tbl_personal)); return _tbl_personal; }
            set { _tbl_personal = value; }
        }
        /// <summary>
        /// tbl_periodos has no loader hook, so it holds a value only when the query includes it or
        /// it is assigned.
        /// </summary>
        public virtual tbl_periodos tbl_periodos { get; set; }
    }

    public class tbl_nomina
    {
        public int id { get; set; }
        public string codigo { get; set; }
        public int periodo_id { get; set; }
        public int? concepto_id { get; set; }
        /// <summary>
        /// cantidad is a double and valor a whole long, unlike the decimal amounts of
        /// tbl_HorasExtras.
        /// </summary>
        public double cantidad { get; set; }
        public int tipo_id { get; set; }
        public long valor { get; set; }
        public bool factor_salarial { get; set; }
    }
}
