namespace nomina
{
    public partial class Program
    {
    }
}
