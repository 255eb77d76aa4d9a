// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry): own code written from the
// Nómina report sources, only the members they use. A binding of a control property to a data field.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        /// <summary>The source of the field; null means the report's data source.</summary>
        public object DataSource { get; private set; }
        /// <summary>The field path, e.g. "cheque.valor".</summary>
        public string DataMember { get; private set; }
        /// <summary>A composite format string such as "{0:n0}" or "NIT.{0}".</summary>
        public string FormatString { get; private set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings)
        {
            foreach (XRBinding binding in bindings) Add(binding);
        }
    }
}
