namespace VelsaRa.VelsaRaDataSet1TableAdapters {
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.IDbConnection Connection {
            get {
                if ((this._connection != null)) {
                    return this._connection;
                }
                if (((this._aCTASTableAdapter != null) 
                            && (this._aCTASTableAdapter.Connection != null))) {
                    return this._aCTASTableAdapter.Connection;
                }
                if (((this._aCTAS_CERTIFICADOSTableAdapter != null) 
                            && (this._aCTAS_CERTIFICADOSTableAdapter.Connection != null))) {
                    return this._aCTAS_CERTIFICADOSTableAdapter.Connection;
                }
                if (((this._aCTAS_PARTESTableAdapter != null) 
                            && (this._aCTAS_PARTESTableAdapter.Connection != null))) {
                    return this._aCTAS_PARTESTableAdapter.Connection;
                }
                if (((this._aCTOSTableAdapter != null) 
                            && (this._aCTOSTableAdapter.Connection != null))) {
                    return this._aCTOSTableAdapter.Connection;
                }
                if (((this._aLTURASTableAdapter != null) 
                            && (this._aLTURASTableAdapter.Connection != null))) {
                    return this._aLTURASTableAdapter.Connection;
                }
                if (((this._aSUNTOSTableAdapter != null) 
                            && (this._aSUNTOSTableAdapter.Connection != null))) {
                    return this._aSUNTOSTableAdapter.Connection;
                }
                if (((this._aSUNTOS_IMP_SELLOSTableAdapter != null) 
                            && (this._aSUNTOS_IMP_SELLOSTableAdapter.Connection != null))) {
                    return this._aSUNTOS_IMP_SELLOSTableAdapter.Connection;
                }
                if (((this._aSUNTOS_IMPUESTOSTableAdapter != null) 
                            && (this._aSUNTOS_IMPUESTOSTableAdapter.Connection != null))) {
                    return this._aSUNTOS_IMPUESTOSTableAdapter.Connection;
                }
                if (((this._bOTONES_INICIOTableAdapter != null) 
                            && (this._bOTONES_INICIOTableAdapter.Connection != null))) {
                    return this._bOTONES_INICIOTableAdapter.Connection;
                }
                if (((this._cALLESTableAdapter != null) 
                            && (this._cALLESTableAdapter.Connection != null))) {
                    return this._cALLESTableAdapter.Connection;
                }
                if (((this._cERTIFICACION_IMPORTETableAdapter != null) 
                            && (this._cERTIFICACION_IMPORTETableAdapter.Connection != null))) {
                    return this._cERTIFICACION_IMPORTETableAdapter.Connection;
                }
                if (((this._cERTIFICADOS_F_ACT_NOTARIALTableAdapter != null) 
                            && (this._cERTIFICADOS_F_ACT_NOTARIALTableAdapter.Connection != null))) {
                    return this._cERTIFICADOS_F_ACT_NOTARIALTableAdapter.Connection;
                }
                if (((this._cLIENTESTableAdapter != null) 
                            && (this._cLIENTESTableAdapter.Connection != null))) {
                    return this._cLIENTESTableAdapter.Connection;
                }
                if (((this._cLIENTES_CATEGORIASTableAdapter != null) 
                            && (this._cLIENTES_CATEGORIASTableAdapter.Connection != null))) {
                    return this._cLIENTES_CATEGORIASTableAdapter.Connection;
                }
                if (((this._cLIENTES_DIRECCIONTableAdapter != null) 
                            && (this._cLIENTES_DIRECCIONTableAdapter.Connection != null))) {
                    return this._cLIENTES_DIRECCIONTableAdapter.Connection;
                }
                if (((this._cLIENTES_DOCUMENTOSTableAdapter != null) 
                            && (this._cLIENTES_DOCUMENTOSTableAdapter.Connection != null))) {
                    return this._cLIENTES_DOCUMENTOSTableAdapter.Connection;
                }
                if (((this._cLIENTES_EMAILTableAdapter != null) 
                            && (this._cLIENTES_EMAILTableAdapter.Connection != null))) {
                    return this._cLIENTES_EMAILTableAdapter.Connection;
                }
                if (((this._cLIENTES_IMAGENESTableAdapter != null) 
                            && (this._cLIENTES_IMAGENESTableAdapter.Connection != null))) {
                    return this._cLIENTES_IMAGENESTableAdapter.Connection;
                }
                if (((this._cLIENTES_PARTESTableAdapter != null) 
                            && (this._cLIENTES_PARTESTableAdapter.Connection != null))) {
                    return this._cLIENTES_PARTESTableAdapter.Connection;
                }
                if (((this._cLIENTES_SOCIEDADTableAdapter != null) 
                            && (this._cLIENTES_SOCIEDADTableAdapter.Connection != null))) {
                    return this._cLIENTES_SOCIEDADTableAdapter.Connection;
                }
                if (((this._cLIENTES_TELEFONOSTableAdapter != null) 
                            && (this._cLIENTES_TELEFONOSTableAdapter.Connection != null))) {
                    return this._cLIENTES_TELEFONOSTableAdapter.Connection;
                }
                if (((this._cPTableAdapter != null) 
                            && (this._cPTableAdapter.Connection != null))) {
                    return this._cPTableAdapter.Connection;
                }
                if (((this._cP_1974TableAdapter != null) 
                            && (this._cP_1974TableAdapter.Connection != null))) {
                    return this._cP_1974TableAdapter.Connection;
                }
                if (((this._dATOS_DOCUMENTOSTableAdapter != null) 
                            && (this._dATOS_DOCUMENTOSTableAdapter.Connection != null))) {
                    return this._dATOS_DOCUMENTOSTableAdapter.Connection;
                }
                if (((this._dATOS_DOCUMENTOS_ESCRITOTableAdapter != null) 
                            && (this._dATOS_DOCUMENTOS_ESCRITOTableAdapter.Connection != null))) {
                    return this._dATOS_DOCUMENTOS_ESCRITOTableAdapter.Connection;
                }
                if (((this._dATOS_DOCUMENTOS_PARTESTableAdapter != null) 
                            && (this._dATOS_DOCUMENTOS_PARTESTableAdapter.Connection != null))) {
                    return this._dATOS_DOCUMENTOS_PARTESTableAdapter.Connection;
                }
                if (((this._dATOS_FACTURACIONTableAdapter != null) 
                            && (this._dATOS_FACTURACIONTableAdapter.Connection != null))) {
                    return this._dATOS_FACTURACIONTableAdapter.Connection;
                }
                if (((this._dELEGACIONES_PBATableAdapter != null) 
                            && (this._dELEGACIONES_PBATableAdapter.Connection != null))) {
                    return this._dELEGACIONES_PBATableAdapter.Connection;
                }
                if (((this._dICCIONARIOTableAdapter != null) 
                            && (this._dICCIONARIOTableAdapter.Connection != null))) {
                    return this._dICCIONARIOTableAdapter.Connection;
                }
                if (((this._dOCUMENTOSTableAdapter != null) 
                            && (this._dOCUMENTOSTableAdapter.Connection != null))) {
                    return this._dOCUMENTOSTableAdapter.Connection;
                }
                if (((this._eMPRESASTableAdapter != null) 
                            && (this._eMPRESASTableAdapter.Connection != null))) {
                    return this._eMPRESASTableAdapter.Connection;
                }
                if (((this._eSCRIBANOSTableAdapter != null) 
                            && (this._eSCRIBANOSTableAdapter.Connection != null))) {
                    return this._eSCRIBANOSTableAdapter.Connection;
                }
                if (((this._eSCRIBANOS_DIRECCIONTableAdapter != null) 
                            && (this._eSCRIBANOS_DIRECCIONTableAdapter.Connection != null))) {
                    return this._eSCRIBANOS_DIRECCIONTableAdapter.Connection;
                }
                if (((this._eSCRIBANOS_EMAILTableAdapter != null) 
                            && (this._eSCRIBANOS_EMAILTableAdapter.Connection != null))) {
                    return this._eSCRIBANOS_EMAILTableAdapter.Connection;
                }
                if (((this._eSCRIBANOS_TELEFONOSTableAdapter != null) 
                            && (this._eSCRIBANOS_TELEFONOSTableAdapter.Connection != null))) {
                    return this._eSCRIBANOS_TELEFONOSTableAdapter.Connection;
                }
                if (((this._eSCRITOS_CAMPOSTableAdapter != null) 
                            && (this._eSCRITOS_CAMPOSTableAdapter.Connection != null))) {
                    return this._eSCRITOS_CAMPOSTableAdapter.Connection;
                }
                if (((this._eSCRITOS_TERMINACIONESTableAdapter != null) 
                            && (this._eSCRITOS_TERMINACIONESTableAdapter.Connection != null))) {
                    return this._eSCRITOS_TERMINACIONESTableAdapter.Connection;
                }
                if (((this._eTIQUETASTableAdapter != null) 
                            && (this._eTIQUETASTableAdapter.Connection != null))) {
                    return this._eTIQUETASTableAdapter.Connection;
                }
                if (((this._fACTURASTableAdapter != null) 
                            && (this._fACTURASTableAdapter.Connection != null))) {
                    return this._fACTURASTableAdapter.Connection;
                }
                if (((this._fACTURAS_ALICUOTATableAdapter != null) 
                            && (this._fACTURAS_ALICUOTATableAdapter.Connection != null))) {
                    return this._fACTURAS_ALICUOTATableAdapter.Connection;
                }
                if (((this._fACTURAS_DETALLETableAdapter != null) 
                            && (this._fACTURAS_DETALLETableAdapter.Connection != null))) {
                    return this._fACTURAS_DETALLETableAdapter.Connection;
                }
                if (((this._fACTURAS_ERRORTableAdapter != null) 
                            && (this._fACTURAS_ERRORTableAdapter.Connection != null))) {
                    return this._fACTURAS_ERRORTableAdapter.Connection;
                }
                if (((this._fACTURAS_OTROS_TRIBUTOSTableAdapter != null) 
                            && (this._fACTURAS_OTROS_TRIBUTOSTableAdapter.Connection != null))) {
                    return this._fACTURAS_OTROS_TRIBUTOSTableAdapter.Connection;
                }
                if (((this._fERIADOSTableAdapter != null) 
                            && (this._fERIADOSTableAdapter.Connection != null))) {
                    return this._fERIADOSTableAdapter.Connection;
                }
                if (((this._fINGER_DATATableAdapter != null) 
                            && (this._fINGER_DATATableAdapter.Connection != null))) {
                    return this._fINGER_DATATableAdapter.Connection;
                }
                if (((this._fOLIADOTableAdapter != null) 
                            && (this._fOLIADOTableAdapter.Connection != null))) {
                    return this._fOLIADOTableAdapter.Connection;
                }
                if (((this._fORMULARIO_IMPRESORATableAdapter != null) 
                            && (this._fORMULARIO_IMPRESORATableAdapter.Connection != null))) {
                    return this._fORMULARIO_IMPRESORATableAdapter.Connection;
                }
                if (((this._fOTOCOPIASTableAdapter != null) 
                            && (this._fOTOCOPIASTableAdapter.Connection != null))) {
                    return this._fOTOCOPIASTableAdapter.Connection;
                }
                if (((this._gLOSARIOTableAdapter != null) 
                            && (this._gLOSARIOTableAdapter.Connection != null))) {
                    return this._gLOSARIOTableAdapter.Connection;
                }
                if (((this._iMAGENESTableAdapter != null) 
                            && (this._iMAGENESTableAdapter.Connection != null))) {
                    return this._iMAGENESTableAdapter.Connection;
                }
                if (((this._iNMCABATableAdapter != null) 
                            && (this._iNMCABATableAdapter.Connection != null))) {
                    return this._iNMCABATableAdapter.Connection;
                }
                if (((this._iNMCABA_IMPUESTOSTableAdapter != null) 
                            && (this._iNMCABA_IMPUESTOSTableAdapter.Connection != null))) {
                    return this._iNMCABA_IMPUESTOSTableAdapter.Connection;
                }
                if (((this._iNMCABA_PARTIDASTableAdapter != null) 
                            && (this._iNMCABA_PARTIDASTableAdapter.Connection != null))) {
                    return this._iNMCABA_PARTIDASTableAdapter.Connection;
                }
                if (((this._iNMCABA_UF_UCTableAdapter != null) 
                            && (this._iNMCABA_UF_UCTableAdapter.Connection != null))) {
                    return this._iNMCABA_UF_UCTableAdapter.Connection;
                }
                if (((this._iNMPBATableAdapter != null) 
                            && (this._iNMPBATableAdapter.Connection != null))) {
                    return this._iNMPBATableAdapter.Connection;
                }
                if (((this._iNMPBA_IMPUESTOSTableAdapter != null) 
                            && (this._iNMPBA_IMPUESTOSTableAdapter.Connection != null))) {
                    return this._iNMPBA_IMPUESTOSTableAdapter.Connection;
                }
                if (((this._iNMPBA_PARTIDASTableAdapter != null) 
                            && (this._iNMPBA_PARTIDASTableAdapter.Connection != null))) {
                    return this._iNMPBA_PARTIDASTableAdapter.Connection;
                }
                if (((this._iNMPBA_PDFTableAdapter != null) 
                            && (this._iNMPBA_PDFTableAdapter.Connection != null))) {
                    return this._iNMPBA_PDFTableAdapter.Connection;
                }
                if (((this._iNMPBA_UF_UCTableAdapter != null) 
                            && (this._iNMPBA_UF_UCTableAdapter.Connection != null))) {
                    return this._iNMPBA_UF_UCTableAdapter.Connection;
                }
                if (((this._lIBROSTableAdapter != null) 
                            && (this._lIBROSTableAdapter.Connection != null))) {
                    return this._lIBROSTableAdapter.Connection;
                }
                if (((this._lOCALIDADESTableAdapter != null) 
                            && (this._lOCALIDADESTableAdapter.Connection != null))) {
                    return this._lOCALIDADESTableAdapter.Connection;
                }
                if (((this._mENSAJESTableAdapter != null) 
                            && (this._mENSAJESTableAdapter.Connection != null))) {
                    return this._mENSAJESTableAdapter.Connection;
                }
                if (((this._mENSAJES_HTableAdapter != null) 
                            && (this._mENSAJES_HTableAdapter.Connection != null))) {
                    return this._mENSAJES_HTableAdapter.Connection;
                }
                if (((this._mENSAJES_HUELLATableAdapter != null) 
                            && (this._mENSAJES_HUELLATableAdapter.Connection != null))) {
                    return this._mENSAJES_HUELLATableAdapter.Connection;
                }
                if (((this._mENSAJES_USUARIOSTableAdapter != null) 
                            && (this._mENSAJES_USUARIOSTableAdapter.Connection != null))) {
                    return this._mENSAJES_USUARIOSTableAdapter.Connection;
                }
                if (((this._nOTARIOSTableAdapter != null) 
                            && (this._nOTARIOSTableAdapter.Connection != null))) {
                    return this._nOTARIOSTableAdapter.Connection;
                }
                if (((this._nOTARIOS_DIRECCIONTableAdapter != null) 
                            && (this._nOTARIOS_DIRECCIONTableAdapter.Connection != null))) {
                    return this._nOTARIOS_DIRECCIONTableAdapter.Connection;
                }
                if (((this._nOTARIOS_DOCUMENTOSTableAdapter != null) 
                            && (this._nOTARIOS_DOCUMENTOSTableAdapter.Connection != null))) {
                    return this._nOTARIOS_DOCUMENTOSTableAdapter.Connection;
                }
                if (((this._nOTARIOS_EMAILTableAdapter != null) 
                            && (this._nOTARIOS_EMAILTableAdapter.Connection != null))) {
                    return this._nOTARIOS_EMAILTableAdapter.Connection;
                }
                if (((this._nOTARIOS_PDFTableAdapter != null) 
                            && (this._nOTARIOS_PDFTableAdapter.Connection != null))) {
                    return this._nOTARIOS_PDFTableAdapter.Connection;
                }
                if (((this._nOTARIOS_TELEFONOSTableAdapter != null) 
                            && (this._nOTARIOS_TELEFONOSTableAdapter.Connection != null))) {
                    return this._nOTARIOS_TELEFONOSTableAdapter.Connection;
                }
                if (((this._pARTESTableAdapter != null) 
                            && (this._pARTESTableAdapter.Connection != null))) {
                    return this._pARTESTableAdapter.Connection;
                }
                if (((this._pARTES_ASTableAdapter != null) 
                            && (this._pARTES_ASTableAdapter.Connection != null))) {
                    return this._pARTES_ASTableAdapter.Connection;
                }
                if (((this._pARTES_PDFTableAdapter != null) 
                            && (this._pARTES_PDFTableAdapter.Connection != null))) {
                    return this._pARTES_PDFTableAdapter.Connection;
                }
                if (((this._pARTIDOSTableAdapter != null) 
                            && (this._pARTIDOSTableAdapter.Connection != null))) {
                    return this._pARTIDOSTableAdapter.Connection;
                }
                if (((this._pARTIDOS_NOTARIALTableAdapter != null) 
                            && (this._pARTIDOS_NOTARIALTableAdapter.Connection != null))) {
                    return this._pARTIDOS_NOTARIALTableAdapter.Connection;
                }
                if (((this._pARTIDOS_NOTARIAL_PBATableAdapter != null) 
                            && (this._pARTIDOS_NOTARIAL_PBATableAdapter.Connection != null))) {
                    return this._pARTIDOS_NOTARIAL_PBATableAdapter.Connection;
                }
                if (((this._pERFILESTableAdapter != null) 
                            && (this._pERFILESTableAdapter.Connection != null))) {
                    return this._pERFILESTableAdapter.Connection;
                }
                if (((this._pERMISOSTableAdapter != null) 
                            && (this._pERMISOSTableAdapter.Connection != null))) {
                    return this._pERMISOSTableAdapter.Connection;
                }
                if (((this._pROGRAMASTableAdapter != null) 
                            && (this._pROGRAMASTableAdapter.Connection != null))) {
                    return this._pROGRAMASTableAdapter.Connection;
                }
                if (((this._pROVINCIASTableAdapter != null) 
                            && (this._pROVINCIASTableAdapter.Connection != null))) {
                    return this._pROVINCIASTableAdapter.Connection;
                }
                if (((this._rEGISTROSTableAdapter != null) 
                            && (this._rEGISTROSTableAdapter.Connection != null))) {
                    return this._rEGISTROSTableAdapter.Connection;
                }
                if (((this._sERVER_INTERNETTableAdapter != null) 
                            && (this._sERVER_INTERNETTableAdapter.Connection != null))) {
                    return this._sERVER_INTERNETTableAdapter.Connection;
                }
                if (((this._t_BOTONESTableAdapter != null) 
                            && (this._t_BOTONESTableAdapter.Connection != null))) {
                    return this._t_BOTONESTableAdapter.Connection;
                }
                if (((this._t_CATEGORIASTableAdapter != null) 
                            && (this._t_CATEGORIASTableAdapter.Connection != null))) {
                    return this._t_CATEGORIASTableAdapter.Connection;
                }
                if (((this._t_CERTIFICADOSTableAdapter != null) 
                            && (this._t_CERTIFICADOSTableAdapter.Connection != null))) {
                    return this._t_CERTIFICADOSTableAdapter.Connection;
                }
                if (((this._t_CERTIFICADOS_VEHICULOSTableAdapter != null) 
                            && (this._t_CERTIFICADOS_VEHICULOSTableAdapter.Connection != null))) {
                    return this._t_CERTIFICADOS_VEHICULOSTableAdapter.Connection;
                }
                if (((this._t_CONCEPTOS_AFIPTableAdapter != null) 
                            && (this._t_CONCEPTOS_AFIPTableAdapter.Connection != null))) {
                    return this._t_CONCEPTOS_AFIPTableAdapter.Connection;
                }
                if (((this._t_CONCEPTOS_FACTURACIONTableAdapter != null) 
                            && (this._t_CONCEPTOS_FACTURACIONTableAdapter.Connection != null))) {
                    return this._t_CONCEPTOS_FACTURACIONTableAdapter.Connection;
                }
                if (((this._t_CONDICIONTableAdapter != null) 
                            && (this._t_CONDICIONTableAdapter.Connection != null))) {
                    return this._t_CONDICIONTableAdapter.Connection;
                }
                if (((this._t_CONDICION_DGITableAdapter != null) 
                            && (this._t_CONDICION_DGITableAdapter.Connection != null))) {
                    return this._t_CONDICION_DGITableAdapter.Connection;
                }
                if (((this._t_CONDICIONES_AFIPTableAdapter != null) 
                            && (this._t_CONDICIONES_AFIPTableAdapter.Connection != null))) {
                    return this._t_CONDICIONES_AFIPTableAdapter.Connection;
                }
                if (((this._t_DIRECCIONESTableAdapter != null) 
                            && (this._t_DIRECCIONESTableAdapter.Connection != null))) {
                    return this._t_DIRECCIONESTableAdapter.Connection;
                }
                if (((this._t_DOCUMENTOSTableAdapter != null) 
                            && (this._t_DOCUMENTOSTableAdapter.Connection != null))) {
                    return this._t_DOCUMENTOSTableAdapter.Connection;
                }
                if (((this._t_ESCRITOSTableAdapter != null) 
                            && (this._t_ESCRITOSTableAdapter.Connection != null))) {
                    return this._t_ESCRITOSTableAdapter.Connection;
                }
                if (((this._t_ESTADO_CIVILTableAdapter != null) 
                            && (this._t_ESTADO_CIVILTableAdapter.Connection != null))) {
                    return this._t_ESTADO_CIVILTableAdapter.Connection;
                }
                if (((this._t_ESTADOSTableAdapter != null) 
                            && (this._t_ESTADOSTableAdapter.Connection != null))) {
                    return this._t_ESTADOSTableAdapter.Connection;
                }
                if (((this._t_FORMULARIOSTableAdapter != null) 
                            && (this._t_FORMULARIOSTableAdapter.Connection != null))) {
                    return this._t_FORMULARIOSTableAdapter.Connection;
                }
                if (((this._t_FORMULARIOS_CAMPOSTableAdapter != null) 
                            && (this._t_FORMULARIOS_CAMPOSTableAdapter.Connection != null))) {
                    return this._t_FORMULARIOS_CAMPOSTableAdapter.Connection;
                }
                if (((this._t_FORMULARIOS_PRINTTableAdapter != null) 
                            && (this._t_FORMULARIOS_PRINTTableAdapter.Connection != null))) {
                    return this._t_FORMULARIOS_PRINTTableAdapter.Connection;
                }
                if (((this._t_IMAGENESTableAdapter != null) 
                            && (this._t_IMAGENESTableAdapter.Connection != null))) {
                    return this._t_IMAGENESTableAdapter.Connection;
                }
                if (((this._t_IMPUESTOSTableAdapter != null) 
                            && (this._t_IMPUESTOSTableAdapter.Connection != null))) {
                    return this._t_IMPUESTOSTableAdapter.Connection;
                }
                if (((this._t_INMUEBLETableAdapter != null) 
                            && (this._t_INMUEBLETableAdapter.Connection != null))) {
                    return this._t_INMUEBLETableAdapter.Connection;
                }
                if (((this._t_INSCRIPCIONTableAdapter != null) 
                            && (this._t_INSCRIPCIONTableAdapter.Connection != null))) {
                    return this._t_INSCRIPCIONTableAdapter.Connection;
                }
                if (((this._t_MENUTableAdapter != null) 
                            && (this._t_MENUTableAdapter.Connection != null))) {
                    return this._t_MENUTableAdapter.Connection;
                }
                if (((this._t_MENU_SONIDOSTableAdapter != null) 
                            && (this._t_MENU_SONIDOSTableAdapter.Connection != null))) {
                    return this._t_MENU_SONIDOSTableAdapter.Connection;
                }
                if (((this._t_NACIONALIDADTableAdapter != null) 
                            && (this._t_NACIONALIDADTableAdapter.Connection != null))) {
                    return this._t_NACIONALIDADTableAdapter.Connection;
                }
                if (((this._t_NOTARIOSTableAdapter != null) 
                            && (this._t_NOTARIOSTableAdapter.Connection != null))) {
                    return this._t_NOTARIOSTableAdapter.Connection;
                }
                if (((this._t_NUPCIASTableAdapter != null) 
                            && (this._t_NUPCIASTableAdapter.Connection != null))) {
                    return this._t_NUPCIASTableAdapter.Connection;
                }
                if (((this._t_OPCIONES_ASUNTOSTableAdapter != null) 
                            && (this._t_OPCIONES_ASUNTOSTableAdapter.Connection != null))) {
                    return this._t_OPCIONES_ASUNTOSTableAdapter.Connection;
                }
                if (((this._t_OPCIONES_MENSAJESTableAdapter != null) 
                            && (this._t_OPCIONES_MENSAJESTableAdapter.Connection != null))) {
                    return this._t_OPCIONES_MENSAJESTableAdapter.Connection;
                }
                if (((this._t_PARTESTableAdapter != null) 
                            && (this._t_PARTESTableAdapter.Connection != null))) {
                    return this._t_PARTESTableAdapter.Connection;
                }
                if (((this._t_PARTIDASTableAdapter != null) 
                            && (this._t_PARTIDASTableAdapter.Connection != null))) {
                    return this._t_PARTIDASTableAdapter.Connection;
                }
                if (((this._t_PROPIEDADESTableAdapter != null) 
                            && (this._t_PROPIEDADESTableAdapter.Connection != null))) {
                    return this._t_PROPIEDADESTableAdapter.Connection;
                }
                if (((this._t_REGISTROS_INSCRIPCIONTableAdapter != null) 
                            && (this._t_REGISTROS_INSCRIPCIONTableAdapter.Connection != null))) {
                    return this._t_REGISTROS_INSCRIPCIONTableAdapter.Connection;
                }
                if (((this._t_ROLES_SOCIEDADESTableAdapter != null) 
                            && (this._t_ROLES_SOCIEDADESTableAdapter.Connection != null))) {
                    return this._t_ROLES_SOCIEDADESTableAdapter.Connection;
                }
                if (((this._t_SEGUNTableAdapter != null) 
                            && (this._t_SEGUNTableAdapter.Connection != null))) {
                    return this._t_SEGUNTableAdapter.Connection;
                }
                if (((this._t_SOCIEDADESTableAdapter != null) 
                            && (this._t_SOCIEDADESTableAdapter.Connection != null))) {
                    return this._t_SOCIEDADESTableAdapter.Connection;
                }
                if (((this._t_TELEFONOSTableAdapter != null) 
                            && (this._t_TELEFONOSTableAdapter.Connection != null))) {
                    return this._t_TELEFONOSTableAdapter.Connection;
                }
                if (((this._t_TRAMITETableAdapter != null) 
                            && (this._t_TRAMITETableAdapter.Connection != null))) {
                    return this._t_TRAMITETableAdapter.Connection;
                }
                if (((this._t_TRIBUTOS_AFIPTableAdapter != null) 
                            && (this._t_TRIBUTOS_AFIPTableAdapter.Connection != null))) {
                    return this._t_TRIBUTOS_AFIPTableAdapter.Connection;
                }
                if (((this._t_UCTableAdapter != null) 
                            && (this._t_UCTableAdapter.Connection != null))) {
                    return this._t_UCTableAdapter.Connection;
                }
                if (((this._t_UF_UCTableAdapter != null) 
                            && (this._t_UF_UCTableAdapter.Connection != null))) {
                    return this._t_UF_UCTableAdapter.Connection;
                }
                if (((this._t_UNIDADES_MEDIDATableAdapter != null) 
                            && (this._t_UNIDADES_MEDIDATableAdapter.Connection != null))) {
                    return this._t_UNIDADES_MEDIDATableAdapter.Connection;
                }
                if (((this._tABCAMPOSTableAdapter != null) 
                            && (this._tABCAMPOSTableAdapter.Connection != null))) {
                    return this._tABCAMPOSTableAdapter.Connection;
                }
                if (((this._tABTABLASTableAdapter != null) 
                            && (this._tABTABLASTableAdapter.Connection != null))) {
                    return this._tABTABLASTableAdapter.Connection;
                }
                if (((this._tIPOSDOCTableAdapter != null) 
                            && (this._tIPOSDOCTableAdapter.Connection != null))) {
                    return this._tIPOSDOCTableAdapter.Connection;
                }
                if (((this._tITULOTableAdapter != null) 
                            && (this._tITULOTableAdapter.Connection != null))) {
                    return this._tITULOTableAdapter.Connection;
                }
                if (((this._tRAMITESTableAdapter != null) 
                            && (this._tRAMITESTableAdapter.Connection != null))) {
                    return this._tRAMITESTableAdapter.Connection;
                }
                if (((this._uSUARIOSTableAdapter != null) 
                            && (this._uSUARIOSTableAdapter.Connection != null))) {
                    return this._uSUARIOSTableAdapter.Connection;
                }
                if (((this._vINCULOSTableAdapter != null) 
                            && (this._vINCULOSTableAdapter.Connection != null))) {
                    return this._vINCULOSTableAdapter.Connection;
                }
                return null;
            }
            set {
                this._connection = value;
            }
        }
    }
}
