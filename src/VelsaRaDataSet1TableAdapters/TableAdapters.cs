namespace VelsaRa.VelsaRaDataSet1TableAdapters {
    // The table adapters TableAdapterManager names, with the one member its code uses: the connection.
    public partial class ACTASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ACTAS_CERTIFICADOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ACTAS_PARTESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ACTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ALTURASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ASUNTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ASUNTOS_IMP_SELLOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ASUNTOS_IMPUESTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class BOTONES_INICIOTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CALLESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CERTIFICACION_IMPORTETableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CERTIFICADOS_F_ACT_NOTARIALTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CLIENTESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CLIENTES_CATEGORIASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CLIENTES_DIRECCIONTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CLIENTES_DOCUMENTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CLIENTES_EMAILTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CLIENTES_IMAGENESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CLIENTES_PARTESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CLIENTES_SOCIEDADTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CLIENTES_TELEFONOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CPTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class CP_1974TableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class DATOS_DOCUMENTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class DATOS_DOCUMENTOS_ESCRITOTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class DATOS_DOCUMENTOS_PARTESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class DATOS_FACTURACIONTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class DELEGACIONES_PBATableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class DICCIONARIOTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class DOCUMENTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class EMPRESASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ESCRIBANOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ESCRIBANOS_DIRECCIONTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ESCRIBANOS_EMAILTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ESCRIBANOS_TELEFONOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ESCRITOS_CAMPOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ESCRITOS_TERMINACIONESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class ETIQUETASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class FACTURASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class FACTURAS_ALICUOTATableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class FACTURAS_DETALLETableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class FACTURAS_ERRORTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class FACTURAS_OTROS_TRIBUTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class FERIADOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class FINGER_DATATableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class FOLIADOTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class FORMULARIO_IMPRESORATableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class FOTOCOPIASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class GLOSARIOTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class IMAGENESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class INMCABATableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class INMCABA_IMPUESTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class INMCABA_PARTIDASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class INMCABA_UF_UCTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class INMPBATableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class INMPBA_IMPUESTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class INMPBA_PARTIDASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class INMPBA_PDFTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class INMPBA_UF_UCTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class LIBROSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class LOCALIDADESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class MENSAJESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class MENSAJES_HTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class MENSAJES_HUELLATableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class MENSAJES_USUARIOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class NOTARIOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class NOTARIOS_DIRECCIONTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class NOTARIOS_DOCUMENTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class NOTARIOS_EMAILTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class NOTARIOS_PDFTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class NOTARIOS_TELEFONOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class PARTESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class PARTES_ASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class PARTES_PDFTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class PARTIDOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class PARTIDOS_NOTARIALTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class PARTIDOS_NOTARIAL_PBATableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class PERFILESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class PERMISOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class PROGRAMASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class PROVINCIASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class REGISTROSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class SERVER_INTERNETTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_BOTONESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_CATEGORIASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_CERTIFICADOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_CERTIFICADOS_VEHICULOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_CONCEPTOS_AFIPTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_CONCEPTOS_FACTURACIONTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_CONDICIONTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_CONDICION_DGITableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_CONDICIONES_AFIPTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_DIRECCIONESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_DOCUMENTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_ESCRITOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_ESTADO_CIVILTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_ESTADOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_FORMULARIOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_FORMULARIOS_CAMPOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_FORMULARIOS_PRINTTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_IMAGENESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_IMPUESTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_INMUEBLETableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_INSCRIPCIONTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_MENUTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_MENU_SONIDOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_NACIONALIDADTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_NOTARIOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_NUPCIASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_OPCIONES_ASUNTOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_OPCIONES_MENSAJESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_PARTESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_PARTIDASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_PROPIEDADESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_REGISTROS_INSCRIPCIONTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_ROLES_SOCIEDADESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_SEGUNTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_SOCIEDADESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_TELEFONOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_TRAMITETableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_TRIBUTOS_AFIPTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_UCTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_UF_UCTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class T_UNIDADES_MEDIDATableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class TABCAMPOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class TABTABLASTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class TIPOSDOCTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class TITULOTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class TRAMITESTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class USUARIOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
    public partial class VINCULOSTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SqlClient.SqlConnection _connection;
        internal global::System.Data.SqlClient.SqlConnection Connection { get { return this._connection; } set { this._connection = value; } }
    }
}
