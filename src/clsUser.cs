/*
 * Keeps the session's connection and login details, the chosen division, a reconnect flag, the
 * login and disconnect times and a failure text as static properties. Every part of the program
 * therefore reads and writes one shared copy of each value. Each property only stores and returns
 * its backing field, with no checks, so a value stays until something overwrites it.
 */
using System;
using System.Linq;

namespace GalvoZa.BehavioralHealthC
{
    /// <summary>
    /// Contains the login information for later verification and use in processing information
    /// Values for IP Address, port, namespace, access and verify codes are
    /// taken from the Login.cs.vb logon previously validated by the RPMS RPC Broker
    /// </summary>
    /// <remarks></remarks>
    public class clsUser
    {
        /// <summary>
        /// Does nothing, and no instance is needed, because every member is static: values set
        /// through one instance or through the class name are the same values.
        /// </summary>
        public clsUser()
        {
        }

        private static string _sIPAddress;
        public static string sIPAddress
        {
            get { return _sIPAddress; }
            set { _sIPAddress = value; }
        }

        private static string _sPort;
        public static string sPort
        {
            get { return _sPort; }
            set { _sPort = value; }
        }

        private static string _sNameSpace;
        public static string sNameSpace
        {
            get { return _sNameSpace; }
            set { _sNameSpace = value; }
        }

        private static string _sAccessCode;
        public static string sAccessCode
        {
            get { return _sAccessCode; }
            set { _sAccessCode = value; }
        }

        private static string _sVerifyCode;
        public static string sVerifyCode
        {
            get { return _sVerifyCode; }
            set { _sVerifyCode = value; }
        }

        private static string _sDivisionName;
        public static string sDivisionName
        {
            get { return _sDivisionName; }
            set { _sDivisionName = value; }
        }

        /// <summary>
        /// Holds 0 until it is assigned.
        /// </summary>
        private static int _nDUZ2;
        public static int nDUZ2
        {
            get { return _nDUZ2; }
            set { _nDUZ2 = value; }
        }

        private static bool _bReconnect = false;
        public static bool bReconnect
        {
            get { return _bReconnect; }
            set { _bReconnect = value; }
        }

        /// <summary>
        /// Holds DateTime.MinValue until it is assigned, so any comparison with this value is only
        /// meaningful after it has been set.
        /// </summary>
        private static DateTime _dtLogin;
        public static DateTime dtLogin
        {
            get { return _dtLogin; }
            set { _dtLogin = value; }
        }

        /// <summary>
        /// Also DateTime.MinValue until it is assigned.
        /// </summary>
        private static DateTime _dtDisconnect;
        public static DateTime dtDisconnect
        {
            get { return _dtDisconnect; }
            set { _dtDisconnect = value; }
        }

        private static string _sRPCatFail;
        public static string sRPCatFail
        {
            get { return _sRPCatFail; }
            set { _sRPCatFail = value; }
        }
    }// end of class clsUser
}// end of Namespace
