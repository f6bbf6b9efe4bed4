/*
 * Defines the integer signal codes used in signal lists, and the two ends of the
 * IConnectionNotifier binder channel. One process calls Proxy.OnConnectionChanged, which writes
 * the interface token, then status as an int, then mode into a Parcel and sends it under
 * transaction code 1. In the receiving process the stub's OnTransact checks the token, reads the
 * two ints back in the same order and calls the abstract OnConnectionChanged that an application
 * overrides. AsInterface decides which side a caller talks to: the local stub object itself when
 * the binder lives in the same process, otherwise a Proxy around the remote binder. The stub and
 * the proxy rely on sharing the descriptor string and the transaction code.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Renrenia.Connectnextapp.Aidl
{
	/// <summary>
	/// Enumeration that defines the signals used across various APIs.
	/// </summary>
    public enum EnumSignalIdentifier
    {
        // Signals and their identifiers
        eBatAcidStrat = 0,
        /// <summary>
        /// Every member carries an explicit integer, so reordering or regrouping members leaves its
        /// value unchanged, while editing a number changes the code a caller gets from the cast.
        /// </summary>
        eBatCurRng = 1,
        eBatEod = 2,
        eBatSoc = 3,
        eBatSoh = 4,
        eBatTmp = 5,
        eBatVlt = 6,
        eBatNomCap = 7,
        eBatOcv = 8,

        eBCMPresence = 9,
        eBattSaverFnON = 10,
        eBattSaverFnONStatus = 11,
        eBatWkCell = 12,

        eBrkPressState = 13,
        eBrkPressStatus = 14,
        eClutPressStateEMS = 15,
        eClutPressEMSStatus = 16,

        eIcHuDrvrSeatBeltInfo = 17,
        eDoorStateDrvr = 18,
        eDoorStateDrvrStatus = 19,
        eDoorStatePass = 20,
        eDoorStatePassStatus = 21,
        eDoorStateRearLH = 22,
        eDoorStateRearLHStatus = 23,
        eDoorStateRearRH = 24,
        eDoorStateRearRHStatus = 25,

        eClntTemp = 26,
        eClntTempStatus = 27,
        eEngIdleSpd = 28,
        eEngIdleSpdStatus = 29,
        eEngineOilPrLamp = 30,
        eEngineOilPrLampStatus = 31,
        eEngStatus = 32,
        eEngVariant = 33,
        eEngSpd_EMS = 34,
        eEngSpd_EMS_Status = 35,
        eAccPedPosn = 36,
        eAccPedPosnStatus = 37,
        eAccPedRoc = 38,
        eAccPedRocStatus = 39,
        eBattVoltIPC = 40,
        ePowerModeState = 41,
        ePowerModeStateStatus = 42,

        eIcHuDTeInfo = 43,
        eIcHuTripAInfo = 44,
        eIcHuTripBInfo = 45,
        eIcHuAverFuelEconTripA = 46,
        eIcHuAverFuelEconTripB = 47,
        eFuelCons = 48,
        eFuelConsStatus = 49,
        eIcHuFuelTankCapacity = 50,
        eLowFuelOutputIC = 51,
        eLowFuelOutputICStatus = 52,
        eEngFuelMode = 53,
        eCngFuelLevel = 54,
        eCngFuelLevelStatus = 55,
        eIcHuFuelVolumeInfoLtrs = 56,
        eIcHuFuelVolumeInfoPercen = 57,
        eIcHuInstFuelEcoInfo = 58,

        eGearForDisplay = 59,
        eGearForDisplayStatus = 60,
        eGearIndicationTcuSts = 61,
        eGearShiftIndctnEms = 62,
        eGearShiftIndctnEmsStatus = 63,
        eCluEngagedTcu = 64,
        eCluEngagedTcuStatus = 65,
        eCurGearTcu = 66,
        eCurGearTcuStatus = 67,
        eDriveModeTcu = 68,
        eGearShiftIndctnTcu = 69,
        eGearShiftIndctnTcuStatus = 70,
        eTransShiftMode = 71,
        eCurrGearEms = 72,
        eCurrGearEmsStatus = 73,
        eDrvModeIndctnEMS = 74,
        eDrvModeIndctnEMSstatus = 75,

        eEngEmission = 76,
        eIcHuTyreSize = 77,
        eEngTrqMe = 78,
        eEngTrqMeStatus = 79,
        eIcHuVcInfo = 80,
        eEngTrqInc = 81,
        eEngTrqIncStatus = 82,
        eCrashoutputSignal = 83,
        eOATICSig = 84,
        eOATICSigStatus = 85,
        eIcHuServReminderDays = 86,
        eIcHuServReminderKm = 87,
        eMiLampState = 88,

        eTurnLHTelltale = 89,
        eTurnLHTelltaleStatus = 90,
        eTurnRHTelltale = 91,
        eTurnRHTelltaleStatus = 92,
        eHighBeamTelltale = 93,
        eHighBeamTelltaleStatus = 94,
        eIcHuBatteryChargingState = 95,
        eIcHuBrakeFluidLowState = 96,
        eEBdActive = 97,
        eEBdStatus = 98,
        eCeLampState = 99,
        eWIfLampState = 100,
        eGlowPlugLampState = 101,
        eUserSpdLim = 102,
        eUserSpdLimStatus = 103,
        eFrPassSBRIndication = 104,
        eABsActive = 105,
        eABsStatus = 106,
        eDPfState = 107,
        eCruiseState = 108,
        eSRSWarningLampStatus = 109,
        eIcHuFuelLevelLowState = 110,
        eIcHuEngineOilPressureLowState = 111,

        eFrontFogTelltale = 112,
        eFrontFogTelltaleStatus = 113,
        eRearFogTelltale = 114,
        eRearFogTelltaleStatus = 115,
        eDRLTelltale = 116,
        eDRLTelltaleStatus = 117,
        ePositionLmpTelltale = 118,
        ePositionLmpTelltaleStatus = 119,
        eTcuErrMsgUserInfo = 120,

        eIcHuIceState = 121,
        eIcHuEngRestrictedPerformanceState = 122,
        eIcHuEngSystemFaultState = 123,
        eIcHuFastenSeatBeltState = 124,

        ePositionLmpMalFn = 125,
        ePositionLmpMalFnStatus = 126,
        eBrakeLmpMalFn = 127,
        eBrakeLmpMalFnStatus = 128,
        eRevLampMalFn = 129,
        eRevLampMalFnStatus = 130,
        eLowBeamMalFn = 131,
        eLowBeamMalFnStatus = 132,
        eParkBrkState = 133,

        eTrailerBrkLmpMalFnToIpc = 134,
        eTrailerBrkLmpMalFnToIpcStatus = 135,
        eTrailerRevLmpMalFnToIpc = 136,
        eTrailerRevLmpMalFnToIpcStatus = 137,
        eTrailerPositionLmpMalFnToIpc = 138,
        eTrailerPositionLmpMalFnToIpcStatus = 139,
        eTrailerFogMalFnToIpc = 140,
        eTrailerFogMalFnToIpcStatus = 141,
        eTrailerTurnLhMalFnToIpc = 142,
        eTrailerTurnLhMalFnToIpcStatus = 143,
        eTrailerTurnRhMalFnToIpc = 144,
        eTrailerTurnRhMalFnToIpcStatus = 145,

        eIcPresence = 146,
        eVehSpdIC = 147,
        eVehSpdICStatus = 148,
        eCCmPresence = 149,
        eCCmHuAirConCompSwitchStatus = 150,
        eCCmHuEconModeSwitchStatus = 151,
        eCCmHuAutoSwitchStatus = 152,
        eCCmHuDualModeSwStatus = 153,
        eCCmHuDualModeSwStatusStatus = 154,
        eCCmHuRearDefogSwitchStatus = 155,
        eCCmHuMaxDefrstSwitchStatus = 156,
        eCCmHuDistribSwitchStatus = 157,
        eCCmHuFanSpdStatus = 158,
        eCCmHuCtrlPnlStatus = 159,
        eCCmHuTempWhlStatusPass = 160,
        eCCmHuTempWhlStatusPassStatus = 161,
        eCCmHuTempWhlStatusDrvr = 162,
        eCCmHuTempWhlStatusDrvrStatus = 163,
        eCCmHuTempWhlStatus = 164,
        eCCmHuTempWhlStatusStatus = 165,
        eCCMHuFreshAirRecircSwitchStatus = 166,
        eCCmHuUserInterventionStatusFlag = 167,
        eCCmHuChangeBit = 168,
        eCCmHuErrStatus = 169,
        eCCmHuSwitchStatusStuckWarning = 170,
        eCCmHuQueryFlag = 171,
        eCCmHuLowTempConfigValue = 172,
        eCCmHuHiTempConfigValue = 173,
        eCCmHuLowFanSpdConfigValue = 174,
        eCCmHuHiFanSpdConfigValue = 175,
        eHuCCmAirConCompReq = 176,
        eHuCCmEconModeReq = 177,
        eHuCCmAutoReq = 178,
        eHuCCmDistribReq = 179,
        eHuCCmMaxDefrstReq = 180,
        eHuCCmFanSpdReq = 181,
        eHuCCmHVAcOFFReq = 182,
        eHuCCmTempReqPass = 183,
        eHuCCmTempReqDrvr = 184,
        eHuCCmTempReq = 185,
        eHuCCmFreshAirRecircReq = 186,
        eHuCCmRearDefogReq = 187,
        eHuCCmDualModeReq = 188,
        eHuCCmUserInterventionStatusFlag = 189,

        eOdoICFullSigGS = 190,
        eBatVoltGS = 191,
        eVehicleInteriorTempGS = 192,
        eOATICSigGS = 193,
        ePowerModeStateGS = 194,
        eEngSpdGS = 195,
        eVehSpdGS = 196,
        eClntTempGS = 197,
        eAccPedPosnGS = 198,
        eVehIdetNumGS = 199,
        eParkBrkStateGS = 200,
        eGlobalRealTimeGS = 201,

        eSteerAngEPAS = 202,
        eSteerAngEPAsDir = 203,
        eSteerAngEPASStatus = 204,

        eTailgateState = 205,
        eTailgateStateStatus = 206,

        eRevGear = 207,
        eRevGearStatus = 208,

        eHuAmbLightSpotLedActiveVal = 209,
        eHuAmbLightFootwellLedActiveVal = 210,
        eHuAmbLightRoofLedActiveVal = 211,
        eHuAmbLightDrpocketLedActiveVal = 212,
        eHuAmbLightModeSelActiveVal = 213,
        eHuAmbLightIllumSelActiveVal = 214,
        eAmbLightLoadSelOnHu = 215,
        eBCmAmbLightSpotLedActiveVal = 216,
        eAmbLightSpotLedSelOnHu = 217,
        eBCmAmbLightFootwellLedActiveVal = 218,
        eAmbLightFootLedSelOnHu = 219,
        eBCmAmbLightRoofLedActiveVal = 220,
        eAmbLightRoofLedSelOnHu = 221,
        eBCmAmbLightDrpocketLedActiveVal = 222,
        eAmbLightDrPocketLedSelOnHu = 223,
        eAmbLightModeIllumOnHu = 224,
        eBCmAmbLightModeSelActiveVal = 225,
        eAmbLightIllumPossibleLevels = 226,
        eBCmAmbLightIllumSelActiveVal = 227,
        eTransEstGear = 228,
        eAutoTransComndGear = 229,
        eAutoTransGrSftDirectFl = 230,
        eBCMCrashOutputState = 231,
        eBCMCrashOutputStateStatus = 232,
        eDrvModeIndctnESP = 233,
        eDrvModeIndctnESPstatus = 234,
        eOutsideAirTemp = 235,
        eOutsideAirTemp_Status = 236,
        eABS_Status = 237,
        eLWS_Angle = 238,

        // BCM Mood light
        eBCmMoodLightState = 239,
        eBCmMoodLightLocationSel = 240,
        eBCmMoodLightIllumPossibleLevels = 241,
        eBCmMoodLightIllumSelActiveVal = 242,
        eBCmMoodLightActiveColour = 243,
        eBCmMoodLightData = 244,
        eBCmMoodLightPossibleModes = 245,
        eBCmMoodLightActiveModeValue = 246,
        eBCmMoodLightIceBlueColorSelOnHU = 247,
        eBCmMoodLightCoolBlueColorSelOnHU = 248,
        eBCmMoodLightPolarBrightWhiteColorSelOnHU = 249,
        eBCmMoodLightIvoryOFFWhiteColorSelOnHU = 250,
        eBCmMoodLightPurpleColorSelOnHU = 251,
        eBCmMoodLightOrangeColorSelOnHU = 252,
        eBCmMoodLightFluorescentGreenColorSelOnHU = 253,
        eBCmMoodLightRubyRedColorSelOnHU = 254,
        eBCmMoodLightPurpleTaupeColorSelOnHU = 255,
        eBCmMoodLightHotMagentaColorSelOnHU = 256,
        eBCmMoodLightAeroBlueColorSelOnHU = 257,
        eBCmMoodLightTuscanRedColorSelOnHU = 258,
        eBCmMoodLightGoldYellowColorSelOnHU = 259,
        eBCmMoodLightFrenchLimeColorSelOnHU = 260,
        eBCmMoodLightTealGreenColorSelOnHU = 261,
        eBCmMoodLightCyanBlueColorSelOnHU = 262,
        eBCmMoodLightAllAreaSelOnHU = 263,
        eBCmMoodLightAllAreaActiveValue = 264,
        eBCmMoodLightFrontRHAreaSelOnHU = 265,
        eBCmMoodLightFrontRHAreaActiveValue = 266,
        eBCmMoodLightFrontLHAreaSelOnHU = 267,
        eBCmMoodLightFrontLHAreaActiveValue = 268,
        eBCmMoodLightFloorConsoleAreaSelOnHU = 269,
        eBCmMoodLightFloorConsoleAreaActiveValue = 270,
        eBCmMoodLightRearAreaSelOnHU = 271,
        eBCmMoodLightRearAreaActiveValue = 272,

        //  HuMood Light
        eHuMoodLightIllumSelActiveValue = 273,
        eHuMoodLightActiveColourValue = 274,
        eHuMoodLightData = 275,
        eHuMoodLightIllumPossibleLevels = 276,
        eHuMoodLightPossibleModes = 277,
        eHUMoodLightActiveModeValue = 278,
        eHuMoodLightIceBlueColorSelOnHU = 279,
        eHuMoodLightCoolBlueColorSelOnHU = 280,
        eHuMoodLightPolarBrightWhiteColorSelOnHU = 281,
        eHuMoodLightIvoryOFFWhiteColorSelOnHU = 282,
        eHuMoodLightPurpleColorSelOnHU = 283,
        eHuMoodLightOrangeColorSelOnHU = 284,
        eHuMoodLightFluorescentGreenColorSelOnHU = 285,
        eHuMoodLightRubyRedColorSelOnHU = 286,
        eHuMoodLightPurpleTaupeSelOnHU = 287,
        eHuMoodLightHotMagentaColorSelOnHU = 288,
        eHuMoodLightAeroBlueColorSelOnHU = 289,
        eHuMoodLightTuscanRedColorSelOnHU = 290,
        eHuMoodLightGoldYellowColorSelOnHU = 291,
        eHuMoodLightFrenchLimeColorSelOnHU = 292,
        eHuMoodLightTealGreenColorSelOnHU = 293,
        eHuMoodLightCyanBlueColorSelOnHU = 294,
        eHuMoodLightAllAreaActiveValue = 295,
        eHuMoodLightFrontRHAreaActiveValue = 296,
        eHuMoodLightFrontLHAreaActiveValue = 297,
        eHuMoodLightFloorConsoleAreaActiveValue = 298,
        eHuMoodLightRearAreaActiveValue = 299,

        eHHcActive = 300,
        eHHcStatus = 301,
        eTCs_Active = 302,
        eTCs_Status = 303,
        eESP_Active = 304,
        eESP_Status = 305,
        eDispPresence = 306,
        eDispVariant = 307,
        eBpPresence = 308,
        eBpVariant = 309,
        eSbPowerModeConfig = 310,
        eSbCurrentPoweMode = 311,
        eBpCurrentPowerMode = 312,
        eDispCurrentPowerMode = 313,
        eSbCurrentAudioSource = 314,
        eFilterClLamp = 315,
        eICCurDriveModeSig = 316,
        eICDrvModeFunVariant = 317,

        eTxmnVariant = 318,
        ePEPsPresence = 319,
        eLowBatUIdMsg = 320,
        eVehicleIdentificationNumber = 321,
        eGPSNMEAdata = 322,
        eGyroXYZ = 323,
        eTrnShftPtrnActStat = 324,
        eTransTUDMdStat = 325,
        eSRSWarningLamp = 326,
        eCockpitSigECuStatus = 327,
        /// <summary>
        /// This is the highest value used, 328, so a new signal needs an integer no other member
        /// uses, or two names would map to the same code.
        /// </summary>
        eCockpitSigECu = 328
    };

    /// <summary>
    /// AIDL class to subscribe for the connection notification.
    /// </summary>
    public abstract class IConnectionNotifierStub : Android.OS.Binder, IConnectionNotifier
    {
        /// <summary>
        /// Should be implemented by the applications to get the connection notification in the form of a callback.
        /// </summary>
        /// <param name="status"></param>
        /// <param name="mode"></param>
        public abstract void OnConnectionChanged(bool status, int mode);

        /// <summary>
        /// This string does three jobs: it is the token written before each call's arguments, the
        /// key under which the stub registers itself, and the answer to the interface query. Proxy
        /// and stub must agree on it exactly, or the token check on the receiving side rejects the
        /// call.
        /// </summary>
        private const string descriptor = "com.renrenia.connectnextapp.aidl.IConnectionNotifier";

        /// <summary>
        /// Proxy and stub must use the same code. Code 1 is Android's first user transaction code,
        /// so it does not clash with the system codes handled further down.
        /// </summary>
        internal const int TransactionOnConnectionChanged = 1;

		/// <summary>
		/// Constructor for the IConnectionNotifier.
		/// </summary>
        public IConnectionNotifierStub()
        {
            // Registering the stub under the descriptor makes QueryLocalInterface on this binder
            // return the object itself. AsInterface relies on that to skip marshaling within one
            // process.
            this.AttachInterface(this, descriptor);
        }

        /// <summary>
        /// Returns the connection notifier for the binder.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static IConnectionNotifier AsInterface(IBinder obj)
        {
            // A null binder, for example from a service that is not connected, yields null rather
            // than a proxy around nothing.
            if (obj == null)
            {
                return null;
            }
            // A non-null result that implements the interface means the caller is in the same
            // process, so calls go straight to the object. Otherwise every call is marshaled
            // through the Proxy below.
            var iIn = obj.QueryLocalInterface(descriptor);
            if (iIn != null && (iIn is IConnectionNotifier))
            {
                return (IConnectionNotifier)iIn;
            }
            return new Proxy(obj);
        }

        /// <summary>
        /// Binder usage.
        /// </summary>
        /// <returns></returns>
        public IBinder AsBinder()
        {
            // Returns the stub itself as the binder, which is what gets handed to another process
            // when the notifier is passed to SubscribeForConnectionNotification.
            return this;
        }

        /// <summary>
        /// Called when a transaction finishes processing. This will supply the result of a transaction made via AndroidBinder.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="data"></param>
        /// <param name="reply"></param>
        /// <param name="flags"></param>
        /// <returns></returns>
        protected override bool OnTransact(int code, Parcel data, Parcel reply, [GeneratedEnum] TransactionFlags flags)
        {
            // Only the transaction code decides which branch runs. The parcel is read as if it had
            // been written by the matching proxy method.
            switch (code)
            {
                case TransactionOnConnectionChanged:
                    {
                        // Consumes the token written first by the proxy and throws a
                        // SecurityException if it names a different interface. The reads below
                        // therefore start at the first real argument.
                        data.EnforceInterface(descriptor);
                        bool _arg0;
                        // The proxy encodes the bool as 1 or 0. Any nonzero int reads as true
                        // here, so 1 gives true and 0 gives false.
                        _arg0 = data.ReadInt() != 0;
                        // The second int is mode. It must be read after status because parcel
                        // reads are positional and follow the proxy's write order.
                        int _arg1;
                        _arg1 = data.ReadInt();
                        // When the call comes from another process, the override runs on a binder
                        // thread, not the application's main thread.
                        this.OnConnectionChanged(_arg0, _arg1);
                        reply.WriteNoException();
                        data.WriteInt(_arg0 ? 1 : 0);
                        data.WriteInt(_arg1);
                        return true;
                    }
                // A system-defined code that asks which interface this binder implements. It is
                // answered with the descriptor and bypasses the token check.
                case BinderConsts.InterfaceTransaction:
                    {
                        reply.WriteString(descriptor);
                        return true;
                    }
            }
            // Any other code goes to the Binder base implementation, which handles the remaining
            // system transactions.
            return base.OnTransact(code, data, reply, flags);
        }

		/// <summary>
		/// Proxy class for the connector notifier.
		/// </summary>
        public class Proxy : Java.Lang.Object, IConnectionNotifier
        {
            /// <summary>
            /// Set once in the constructor. It is the only route to the other process, and every
            /// proxy call transacts on it.
            /// </summary>
            private IBinder remote;

			/// <summary>
			/// Constructor for the proxy class.
			/// </summary>
			/// <param name="remote"></param>
            public Proxy(IBinder remote)
            {
                this.remote = remote;
            }

		    /// <summary>
			/// Binder usage.
			/// </summary>
			/// <returns></returns>
	        public IBinder AsBinder()
            {
                // Returns the wrapped remote binder, not the proxy object, so passing it on
                // reaches the same remote stub.
                return remote;
            }

			/// <summary>
			/// Interface description.
			/// </summary>
			/// <returns></returns>
            public string GetInterfaceDescriptor()
            {
                return descriptor;
            }

			/// <summary>
			/// Callback when the connection to the connect next service undergoes a state change.
			/// </summary>
			/// <param name="status"></param>
			/// <param name="mode"></param>
            public void OnConnectionChanged(bool status, int mode)
            {
                // Parcels come from a shared pool, so the finally block hands this one back
                // through Recycle even when Transact throws.
                Parcel _data = Parcel.Obtain();
                try
                {
                    // The token goes first because the stub's EnforceInterface reads it before any
                    // argument.
                    _data.WriteInterfaceToken(descriptor);
                    // The bool is written as 1 or 0 before mode. The stub reads the two ints in
                    // this same order.
                    _data.WriteInt(status ? 1 : 0);
                    _data.WriteInt(mode);
                    // Flags 0 make the call synchronous, so the caller waits until the remote
                    // OnTransact has returned. Passing a null reply means nothing the stub writes
                    // back is read here.
                    remote.Transact(TransactionOnConnectionChanged, _data, null, 0);
                }
                finally
                {
                    // The parcel must not be used after this point because the pool may hand it to
                    // another caller.
                    _data.Recycle();
                }
            }
        }
    }
}
