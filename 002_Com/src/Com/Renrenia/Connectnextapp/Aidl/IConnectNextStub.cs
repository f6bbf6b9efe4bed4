/*
 * Implements both ends of the IConnectNext Binder interface. A service derives from the abstract
 * stub and fills in the abstract methods, while a client obtains an IConnectNext from AsInterface
 * and calls it. For a client in another process, each Proxy method packs the interface token and
 * the arguments into a Parcel, sends it with a transaction code and unpacks the reply. On the
 * service side, OnTransact reads the same fields in the same order, calls the matching abstract
 * method, and writes a no-exception header followed by the result. The descriptor string and the
 * transaction codes form the shared contract, so Proxy and OnTransact must always change together.
 */
using System;
using System.Linq;

using Android.OS;
using Java.Interop;

namespace Com.Renrenia.Connectnextapp.Aidl {
	/**
	 * Base class for Binder interfaces. When defining a new interface,
	 * you must derive from this class. You can also directly derive from
	 * Binder when implementing a callback interface.
	 */
	public abstract class IConnectNextStub : Binder, IInterface, IConnectNext {

		/// <summary>
		/// Interface token that the Proxy writes first into every request and that EnforceInterface
		/// checks in OnTransact. AttachInterface also keys local lookups by it, so both processes
		/// must use the identical string.
		/// </summary>
		const string descriptor = "com.renrenia.connectnextapp.aidl.IConnectNext";

		/// <summary>
		/// Transaction codes that select the method in OnTransact; each Proxy method sends the code
		/// matching its own name. The codes must be unique and identical on both sides of the
		/// connection, because a renumbered code would send a caller's request to a different
		/// method or to base.OnTransact.
		/// </summary>
		internal const int TransactionSubscribeForConnectionNotification = 1;
		internal const int TransactionUnsubscribeForConnectionNotification = 2;
		internal const int TransactionSubscribeForPeriodicSignal = 3;
		internal const int TransactionUnSubscribeForPeriodicSignal = 4;
		internal const int TransactionGetSubscriptionStatus = 5;
		internal const int TransactionGetSignalData = 6;
		internal const int TransactionGet16RPartNumber = 7;
		internal const int TransactionGetVCInfo = 8;
		internal const int TransactionGetConnectNextServiceVersion = 9;
		internal const int TransactionGetConnectionStatus = 10;
		internal const int TransactionGetVINNumber = 11;
		internal const int TransactionGetVehicleInfoTransferStatus = 12;
		internal const int TransactionGetLastHUDataUpdateTime = 13;
		internal const int TransactionSubscribeForInvoke = 14;
		internal const int TransactionUnSubscribeForInvoke = 15;
		internal const int TransactionGetSubscriptionStatusForInvoke = 16;
		internal const int TransactionGetConnectNextConfigStatus = 17;
		internal const int TransactionInitiateConnectNextConfiguration = 18;
		internal const int TransactionGetVehicleConfigFileVersion = 19;
		internal const int TransactionUpdateVehicleConfigfile = 20;
		internal const int TransactionGetVehicleConfigData = 21;
		internal const int TransactionGetVehicleInfoData = 22;
		internal const int TransactionGetUserLoginDetails = 23;
		internal const int TransactionNotifyConnectNext = 24;

		/// <summary>
		/// Methods the service implements. OnTransact calls them with arguments read from the
		/// request parcel, and the Proxy offers the same signatures to callers.
		/// </summary>
		public abstract bool SubscribeForConnectionNotification(IConnectionNotifier mInterface, string PackageName);

		public abstract bool UnsubscribeForConnectionNotification(string PackageName);

		public abstract bool SubscribeForPeriodicSignal(IPeriodicPacketReceiver mInterface, int[] SignalList, string PackageName);

		public abstract bool UnSubscribeForPeriodicSignal(IPeriodicPacketReceiver mInterface, int[] SignalList, string PackageName);

		public abstract bool GetSubscriptionStatus(int Signal, string PackageName);

		public abstract string GetSignalData(int[] SignalList);

		public abstract string Get16RPartNumber();

		public abstract string GetVCInfo();

		public abstract double GetConnectNextServiceVersion();

		public abstract string GetConnectionStatus();

		public abstract string GetVINNumber();

		public abstract bool GetVehicleInfoTransferStatus(int Signal);

		public abstract long GetLastHUDataUpdateTime();

		public abstract bool SubscribeForInvoke(string PackageName, string IntentAction);

		public abstract bool UnSubscribeForInvoke(string PackageName);

		public abstract bool GetSubscriptionStatusForInvoke(string PackageName);

		public abstract int GetConnectNextConfigStatus();

		public abstract void InitiateConnectNextConfiguration();

		public abstract double GetVehicleConfigFileVersion();

		/// <summary>
		/// The receiver arrives as a wrapped Binder. When the caller is in another process, calling
		/// back on it from the service crosses back into the caller's process.
		/// </summary>
		public abstract int UpdateVehicleConfigfile(IVehicleConfigFileUpdateReceiver mInterface);

		public abstract string GetVehicleConfigData(string VC, string PackageName);

		public abstract string GetVehicleInfoData(string VC);

		public abstract string GetUserLoginDetails(string PackageName);

		public abstract void NotifyConnectNext(string IdentityID, string PackageName);

		public IConnectNextStub()
		{
			// Registers this object under the descriptor so that QueryLocalInterface on this
			// Binder returns it. This is what lets AsInterface skip the proxy for callers in the
			// same process.
			AttachInterface(this, descriptor);
		}

		/**
		 * Cast an IBinder object into an com.renrenia.connectnextapp.aidl.IConnectNext interface,
		 * generating a proxy if needed.
		 */
		public static IConnectNext AsInterface(IBinder obj)
		{
			// A null Binder gives a null interface rather than a proxy over nothing.
			if ((obj == null))
			{
				return null;
			}
			// Returns an object only when the Binder lives in this process and was attached with
			// the same descriptor. The type check also rejects an object attached under that
			// descriptor that does not implement IConnectNext.
			IInterface iin = obj.QueryLocalInterface(descriptor);
			if (((iin != null) 
						&& (iin is IConnectNext)))
			{
				return ((IConnectNext)(iin));
			}
			// Any other Binder is remote, so calls go through a Proxy that marshals them. A new
			// Proxy is created on every call to this method.
			return new IConnectNextStub.Proxy(obj);
		}

		public IBinder AsBinder()
		{
			return this;
		}

		/// <summary>
		/// Handles each incoming transaction on the service side. Each case verifies the interface
		/// token, reads the arguments in exactly the order the matching Proxy wrote them and calls
		/// the abstract method. It then writes the no-exception header and the result, which the
		/// Proxy reads back with ReadException and the matching typed read. Returning true marks
		/// the code as handled.
		/// </summary>
		protected override bool OnTransact(int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, [global::Android.Runtime.GeneratedEnum] global::Android.OS.TransactionFlags flags)
		{
			switch (code)
			{
				// Answers the framework's descriptor query without checking a token, which lets a
				// peer learn which interface this Binder implements.
				case global::Android.OS.BinderConsts.InterfaceTransaction:
					{
						reply.WriteString(descriptor);
						return true;
					}
				case TransactionSubscribeForConnectionNotification:
					{
						// Throws if the parcel does not start with this interface's token, so a
						// request meant for another interface never reaches the implementation.
						data.EnforceInterface(descriptor);
						IConnectionNotifier _arg0;
						// The callback arrives as a Binder and is turned back into an
						// IConnectionNotifier. A null Binder sent by the Proxy becomes a null
						// argument here.
						_arg0 = IConnectionNotifierStub.AsInterface(data.ReadStrongBinder());
						string _arg1;
						_arg1 = data.ReadString();
						bool _result = this.SubscribeForConnectionNotification(_arg0, _arg1);
						// The no-exception header has to come before the result, because the Proxy
						// calls ReadException before it reads any value.
						reply.WriteNoException();
						// Booleans travel as ints, 1 for true and 0 for false; the Proxy treats
						// any nonzero value as true.
						reply.WriteInt((_result ? 1 : 0));
						data.WriteStrongBinder((_arg0 != null ? _arg0.AsBinder() : null));
						data.WriteString(_arg1);
						return true;
					}
				case TransactionUnsubscribeForConnectionNotification:
					{
						data.EnforceInterface(descriptor);
						string _arg0;
						_arg0 = data.ReadString();
						bool _result = this.UnsubscribeForConnectionNotification(_arg0);
						reply.WriteNoException();
						reply.WriteInt((_result ? 1 : 0));
						data.WriteString(_arg0);
						return true;
					}
				case TransactionSubscribeForPeriodicSignal:
					{
						data.EnforceInterface(descriptor);
						IPeriodicPacketReceiver _arg0;
						_arg0 = IPeriodicPacketReceiverStub.AsInterface(data.ReadStrongBinder());
						int[] _arg1;
						// Reads the signal array that the Proxy wrote with WriteIntArray; the two
						// calls form a matched pair covering the array's length and elements.
						_arg1 = data.CreateIntArray();
						string _arg2;
						_arg2 = data.ReadString();
						bool _result = this.SubscribeForPeriodicSignal(_arg0, _arg1, _arg2);
						reply.WriteNoException();
						reply.WriteInt((_result ? 1 : 0));
						data.WriteStrongBinder((_arg0 != null ? _arg0.AsBinder() : null));
						data.WriteString(_arg2);
						return true;
					}
				case TransactionUnSubscribeForPeriodicSignal:
					{
						data.EnforceInterface(descriptor);
						IPeriodicPacketReceiver _arg0;
						_arg0 = IPeriodicPacketReceiverStub.AsInterface(data.ReadStrongBinder());
						int[] _arg1;
						_arg1 = data.CreateIntArray();
						string _arg2;
						_arg2 = data.ReadString();
						bool _result = this.UnSubscribeForPeriodicSignal(_arg0, _arg1, _arg2);
						reply.WriteNoException();
						reply.WriteInt((_result ? 1 : 0));
						data.WriteStrongBinder((_arg0 != null ? _arg0.AsBinder() : null));
						data.WriteString(_arg2);
						return true;
					}
				case TransactionGetSubscriptionStatus:
					{
						data.EnforceInterface(descriptor);
						int _arg0;
						_arg0 = data.ReadInt();
						string _arg1;
						_arg1 = data.ReadString();
						bool _result = this.GetSubscriptionStatus(_arg0, _arg1);
						reply.WriteNoException();
						reply.WriteInt((_result ? 1 : 0));
						data.WriteInt(_arg0);
						data.WriteString(_arg1);
						return true;
					}
				case TransactionGetSignalData:
					{
						data.EnforceInterface(descriptor);
						int[] _arg0;
						_arg0 = data.CreateIntArray();
						string _result = this.GetSignalData(_arg0);
						reply.WriteNoException();
						reply.WriteString(_result);
						return true;
					}
				case TransactionGet16RPartNumber:
					{
						data.EnforceInterface(descriptor);
						string _result = this.Get16RPartNumber();
						reply.WriteNoException();
						reply.WriteString(_result);
						return true;
					}
				case TransactionGetVCInfo:
					{
						data.EnforceInterface(descriptor);
						string _result = this.GetVCInfo();
						reply.WriteNoException();
						reply.WriteString(_result);
						return true;
					}
				case TransactionGetConnectNextServiceVersion:
					{
						data.EnforceInterface(descriptor);
						// Doubles are written with WriteDouble and must be read back with
						// ReadDouble, or every later field in the reply would be misread.
						double _result = this.GetConnectNextServiceVersion();
						reply.WriteNoException();
						reply.WriteDouble(_result);
						return true;
					}
				case TransactionGetConnectionStatus:
					{
						data.EnforceInterface(descriptor);
						string _result = this.GetConnectionStatus();
						reply.WriteNoException();
						reply.WriteString(_result);
						return true;
					}
				case TransactionGetVINNumber:
					{
						data.EnforceInterface(descriptor);
						string _result = this.GetVINNumber();
						reply.WriteNoException();
						reply.WriteString(_result);
						return true;
					}
				case TransactionGetVehicleInfoTransferStatus:
					{
						data.EnforceInterface(descriptor);
						int _arg0;
						_arg0 = data.ReadInt();
						bool _result = this.GetVehicleInfoTransferStatus(_arg0);
						reply.WriteNoException();
						reply.WriteInt((_result ? 1 : 0));
						data.WriteInt(_arg0);
						return true;
					}
				case TransactionGetLastHUDataUpdateTime:
					{
						data.EnforceInterface(descriptor);
						long _result = this.GetLastHUDataUpdateTime();
						reply.WriteNoException();
						reply.WriteLong(_result);
						return true;
					}
				case TransactionSubscribeForInvoke:
					{
						data.EnforceInterface(descriptor);
						string _arg0;
						_arg0 = data.ReadString();
						string _arg1;
						_arg1 = data.ReadString();
						bool _result = this.SubscribeForInvoke(_arg0, _arg1);
						reply.WriteNoException();
						reply.WriteInt((_result ? 1 : 0));
						data.WriteString(_arg0);
						data.WriteString(_arg1);
						return true;
					}
				case TransactionUnSubscribeForInvoke:
					{
						data.EnforceInterface(descriptor);
						string _arg0;
						_arg0 = data.ReadString();
						bool _result = this.UnSubscribeForInvoke(_arg0);
						reply.WriteNoException();
						reply.WriteInt((_result ? 1 : 0));
						data.WriteString(_arg0);
						return true;
					}
				case TransactionGetSubscriptionStatusForInvoke:
					{
						data.EnforceInterface(descriptor);
						string _arg0;
						_arg0 = data.ReadString();
						bool _result = this.GetSubscriptionStatusForInvoke(_arg0);
						reply.WriteNoException();
						reply.WriteInt((_result ? 1 : 0));
						data.WriteString(_arg0);
						return true;
					}
				case TransactionGetConnectNextConfigStatus:
					{
						data.EnforceInterface(descriptor);
						// The int status is passed through unchanged, unlike the boolean replies,
						// which are reduced to 0 or 1.
						int _result = this.GetConnectNextConfigStatus();
						reply.WriteNoException();
						reply.WriteInt(_result);
						return true;
					}
				case TransactionInitiateConnectNextConfiguration:
					{
						data.EnforceInterface(descriptor);
						// A void method still writes the no-exception header, so the caller's
						// ReadException finds a header and returns normally.
						this.InitiateConnectNextConfiguration();
						reply.WriteNoException();
						return true;
					}
				case TransactionGetVehicleConfigFileVersion:
					{
						data.EnforceInterface(descriptor);
						double _result = this.GetVehicleConfigFileVersion();
						reply.WriteNoException();
						reply.WriteDouble(_result);
						return true;
					}
				case TransactionUpdateVehicleConfigfile:
					{
						data.EnforceInterface(descriptor);
						IVehicleConfigFileUpdateReceiver _arg0;
						// The update receiver is rewrapped through its own stub's AsInterface.
						// This gives the implementation either the caller's local object or a
						// proxy back to the caller's process.
						_arg0 = IVehicleConfigFileUpdateReceiverStub.AsInterface(data.ReadStrongBinder());
						int _result = this.UpdateVehicleConfigfile(_arg0);
						reply.WriteNoException();
						reply.WriteInt(_result);
						data.WriteStrongBinder((_arg0 != null ? _arg0.AsBinder() : null));
						return true;
					}
				case TransactionGetVehicleConfigData:
					{
						data.EnforceInterface(descriptor);
						string _arg0;
						_arg0 = data.ReadString();
						string _arg1;
						_arg1 = data.ReadString();
						string _result = this.GetVehicleConfigData(_arg0, _arg1);
						reply.WriteNoException();
						reply.WriteString(_result);
						data.WriteString(_arg0);
						data.WriteString(_arg1);
						return true;
					}
				case TransactionGetVehicleInfoData:
					{
						data.EnforceInterface(descriptor);
						string _arg0;
						_arg0 = data.ReadString();
						string _result = this.GetVehicleInfoData(_arg0);
						reply.WriteNoException();
						reply.WriteString(_result);
						data.WriteString(_arg0);
						return true;
					}
				case TransactionGetUserLoginDetails:
					{
						data.EnforceInterface(descriptor);
						string _arg0;
						_arg0 = data.ReadString();
						string _result = this.GetUserLoginDetails(_arg0);
						reply.WriteNoException();
						reply.WriteString(_result);
						data.WriteString(_arg0);
						return true;
					}
				case TransactionNotifyConnectNext:
					{
						data.EnforceInterface(descriptor);
						string _arg0;
						_arg0 = data.ReadString();
						string _arg1;
						_arg1 = data.ReadString();
						// Only the header is written back here, yet the Proxy still waits for this
						// reply because it sends the call without flags.
						this.NotifyConnectNext(_arg0, _arg1);
						reply.WriteNoException();
						data.WriteString(_arg0);
						data.WriteString(_arg1);
						return true;
					}
			}
			// Codes not listed above go to the Binder base class, which handles the framework's
			// own codes and reports unknown ones as not handled.
			return base.OnTransact(code, data, reply, flags);
		}

		/**
		 * Class to provide access to the Binder object's methods, either
		 * directly or through a proxy.
		 */
		public class Proxy : Java.Lang.Object, IConnectNext
		{

			/// <summary>
			/// The remote service's Binder. Every call is sent through it, and AsBinder hands it
			/// out unchanged.
			/// </summary>
			private IBinder remote;

			/// <summary>
			/// Does not check the Binder; AsInterface creates a Proxy only for a non-null Binder
			/// that is not local.
			/// </summary>
			public Proxy(IBinder remote)
			{
				this.remote = remote;
			}

			public IBinder AsBinder()
			{
				return remote;
			}

			/// <summary>
			/// Reports the same descriptor that the stub returns for InterfaceTransaction.
			/// </summary>
			public string GetInterfaceDescriptor()
			{
				return descriptor;
			}

			public bool SubscribeForConnectionNotification(IConnectionNotifier mInterface, string PackageName)
			{
				// Request and reply parcels come from the platform pool and are returned in the
				// finally block, even when Transact or ReadException throws. A recycled parcel
				// must not be used afterwards.
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				// Starts as false, but it is returned only after a successful read; when the call
				// fails, the exception propagates instead.
				bool _result = false;
				try
				{
					// The token must be the first field, because EnforceInterface in OnTransact
					// reads it before any argument.
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					// A null callback is sent as a null Binder, which the service side turns back
					// into a null argument.
					_data.WriteStrongBinder((((mInterface != null)
								? mInterface.AsBinder()
								: null)));
					_data.WriteString(PackageName);
					// Flags of 0 make this a two-way call: Transact blocks until the service has
					// written its reply, so the calling thread waits on the remote implementation.
					this.remote.Transact(IConnectNextStub.TransactionSubscribeForConnectionNotification, _data, _reply, 0);
					// Rethrows an exception that the service side wrote into the reply. On success
					// it consumes the header written by WriteNoException.
					_reply.ReadException();
					// Decodes the int as a boolean: 0 becomes false, and 1 or any other nonzero
					// value becomes true.
					_result = (0 != _reply.ReadInt());
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public bool UnsubscribeForConnectionNotification(string PackageName)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				bool _result = false;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					_data.WriteString(PackageName);
					this.remote.Transact(IConnectNextStub.TransactionUnsubscribeForConnectionNotification, _data, _reply, 0);
					_reply.ReadException();
					_result = (0 != _reply.ReadInt());
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public bool SubscribeForPeriodicSignal(IPeriodicPacketReceiver mInterface, int[] SignalList, string PackageName)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				bool _result = false;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					_data.WriteStrongBinder((((mInterface != null)
								? mInterface.AsBinder()
								: null)));
					// The array is written after the Binder and before the package name, the same
					// order in which OnTransact reads them.
					_data.WriteIntArray(SignalList);
					_data.WriteString(PackageName);
					this.remote.Transact(IConnectNextStub.TransactionSubscribeForPeriodicSignal, _data, _reply, 0);
					_reply.ReadException();
					_result = (0 != _reply.ReadInt());
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public bool UnSubscribeForPeriodicSignal(IPeriodicPacketReceiver mInterface, int[] SignalList, string PackageName)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				bool _result = false;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					_data.WriteStrongBinder((((mInterface != null)
								? mInterface.AsBinder()
								: null)));
					_data.WriteIntArray(SignalList);
					_data.WriteString(PackageName);
					this.remote.Transact(IConnectNextStub.TransactionUnSubscribeForPeriodicSignal, _data, _reply, 0);
					_reply.ReadException();
					_result = (0 != _reply.ReadInt());
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public bool GetSubscriptionStatus(int Signal, string PackageName)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				bool _result = false;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					// The signal id goes before the package name; swapping these writes would make
					// OnTransact read each value into the other's place.
					_data.WriteInt(Signal);
					_data.WriteString(PackageName);
					this.remote.Transact(IConnectNextStub.TransactionGetSubscriptionStatus, _data, _reply, 0);
					_reply.ReadException();
					_result = (0 != _reply.ReadInt());
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string GetSignalData(int[] SignalList)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				string _result = null;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					_data.WriteIntArray(SignalList);
					this.remote.Transact(IConnectNextStub.TransactionGetSignalData, _data, _reply, 0);
					_reply.ReadException();
					// String replies carry null through, so a null returned by the service arrives
					// here as null.
					_result = _reply.ReadString();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string Get16RPartNumber()
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				string _result = null;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					this.remote.Transact(IConnectNextStub.TransactionGet16RPartNumber, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string GetVCInfo()
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				string _result = null;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					this.remote.Transact(IConnectNextStub.TransactionGetVCInfo, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public double GetConnectNextServiceVersion()
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				// This zero default is overwritten by the reply and is never returned on failure,
				// because the exception escapes first.
				double _result = 0;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					this.remote.Transact(IConnectNextStub.TransactionGetConnectNextServiceVersion, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadDouble();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string GetConnectionStatus()
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				string _result = null;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					this.remote.Transact(IConnectNextStub.TransactionGetConnectionStatus, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string GetVINNumber()
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				string _result = null;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					this.remote.Transact(IConnectNextStub.TransactionGetVINNumber, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public bool GetVehicleInfoTransferStatus(int Signal)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				bool _result = false;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					_data.WriteInt(Signal);
					this.remote.Transact(IConnectNextStub.TransactionGetVehicleInfoTransferStatus, _data, _reply, 0);
					_reply.ReadException();
					_result = (0 != _reply.ReadInt());
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public long GetLastHUDataUpdateTime()
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				long _result = 0;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					this.remote.Transact(IConnectNextStub.TransactionGetLastHUDataUpdateTime, _data, _reply, 0);
					_reply.ReadException();
					// Read with ReadLong to match the WriteLong in OnTransact.
					_result = _reply.ReadLong();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public bool SubscribeForInvoke(string PackageName, string IntentAction)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				bool _result = false;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					_data.WriteString(PackageName);
					_data.WriteString(IntentAction);
					this.remote.Transact(IConnectNextStub.TransactionSubscribeForInvoke, _data, _reply, 0);
					_reply.ReadException();
					_result = (0 != _reply.ReadInt());
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public bool UnSubscribeForInvoke(string PackageName)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				bool _result = false;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					_data.WriteString(PackageName);
					this.remote.Transact(IConnectNextStub.TransactionUnSubscribeForInvoke, _data, _reply, 0);
					_reply.ReadException();
					_result = (0 != _reply.ReadInt());
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public bool GetSubscriptionStatusForInvoke(string PackageName)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				bool _result = false;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					_data.WriteString(PackageName);
					this.remote.Transact(IConnectNextStub.TransactionGetSubscriptionStatusForInvoke, _data, _reply, 0);
					_reply.ReadException();
					_result = (0 != _reply.ReadInt());
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public int GetConnectNextConfigStatus()
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				int _result = 0;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					this.remote.Transact(IConnectNextStub.TransactionGetConnectNextConfigStatus, _data, _reply, 0);
					_reply.ReadException();
					// The config status int is returned exactly as the service sent it, with no
					// mapping applied here.
					_result = _reply.ReadInt();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public void InitiateConnectNextConfiguration()
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					// Even with no result, the call waits for the reply, so a service-side
					// exception reaches the caller through ReadException.
					this.remote.Transact(IConnectNextStub.TransactionInitiateConnectNextConfiguration, _data, _reply, 0);
					_reply.ReadException();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
			}

			public double GetVehicleConfigFileVersion()
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				double _result = 0;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					this.remote.Transact(IConnectNextStub.TransactionGetVehicleConfigFileVersion, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadDouble();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public int UpdateVehicleConfigfile(IVehicleConfigFileUpdateReceiver mInterface)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				int _result = 0;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					// The receiver's Binder lets the service call back later; the Proxy itself
					// keeps no reference to it.
					_data.WriteStrongBinder((((mInterface != null)
								? mInterface.AsBinder()
								: null)));
					this.remote.Transact(IConnectNextStub.TransactionUpdateVehicleConfigfile, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadInt();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string GetVehicleConfigData(string VC, string PackageName)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				string _result = null;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					// VC and the package name are sent as two strings in this order, matching the
					// two ReadString calls in OnTransact.
					_data.WriteString(VC);
					_data.WriteString(PackageName);
					this.remote.Transact(IConnectNextStub.TransactionGetVehicleConfigData, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string GetVehicleInfoData(string VC)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				string _result = null;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					_data.WriteString(VC);
					this.remote.Transact(IConnectNextStub.TransactionGetVehicleInfoData, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public string GetUserLoginDetails(string PackageName)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				string _result = null;
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					_data.WriteString(PackageName);
					this.remote.Transact(IConnectNextStub.TransactionGetUserLoginDetails, _data, _reply, 0);
					_reply.ReadException();
					_result = _reply.ReadString();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
				return _result;
			}

			public void NotifyConnectNext(string IdentityID, string PackageName)
			{
				Parcel _data = Parcel.Obtain();
				Parcel _reply = Parcel.Obtain();
				try
				{
					_data.WriteInterfaceToken(IConnectNextStub.descriptor);
					_data.WriteString(IdentityID);
					_data.WriteString(PackageName);
					// Waits for the service to finish NotifyConnectNext, because the flags are 0
					// rather than one-way.
					this.remote.Transact(IConnectNextStub.TransactionNotifyConnectNext, _data, _reply, 0);
					_reply.ReadException();
				}
				finally
				{
					_reply.Recycle();
					_data.Recycle();
				}
			}
		}
	}
}
