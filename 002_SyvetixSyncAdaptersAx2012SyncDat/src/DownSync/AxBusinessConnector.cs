/*
 * Wraps the Dynamics AX Business Connector's Axapta session and AxaptaRecord types through
 * reflection, so the connector assembly is loaded only at run time rather than referenced at build
 * time. BCLoader loads the assembly from a fixed path and resolves the two types on first use.
 * Axapta creates the real session object when it is constructed, and each of its methods looks up
 * the matching connector method by name and invokes it on that object. Records come back wrapped
 * as AxaptaRecord, whose InnerClass is unwrapped again when records are passed to a session
 * statement. Errors raised inside the connector reach callers wrapped in
 * TargetInvocationException.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;

namespace Syvetix.Sync.Adapters.Ax2012SyncDataAdapter.DownSync
{
    public class Axapta
    {
        /// <summary>
        /// Looking up by name alone throws AmbiguousMatchException when the connector overloads
        /// that name. Overloaded methods therefore go through the overload below, which takes an
        /// explicit parameter type array.
        /// </summary>
        private object Invoke(string methodName, params object[] param) =>
            (BCLoader.AxaptaType).GetMethod(methodName).Invoke(InnerClass, param);

        private object Invoke(Type[] paramTypes, string methodName, params object[] param) =>
            (BCLoader.AxaptaType).GetMethod(methodName, paramTypes).Invoke(InnerClass, param);

        //Member Methods
        //=================================================================================================
        public void Logon()
        {
            // All arguments are null, so the overload can't be inferred from the values. The
            // four-string type array picks the intended Logon overload.
            Type[] paramTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
            Invoke(paramTypes, "Logon", new object[] { null, null, null, null });
        }

        public void Logon(string configFilePath)
        {
            Type[] paramTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
            // The config file path goes in the fourth string position, and the other three
            // positions are left null.
            Invoke(paramTypes, "Logon", new object[] { null, null, null, configFilePath });
        }

        public void LogonAs(string user,
                            string domain,
                            NetworkCredential proxyCreds,
                            string company,
                            string language,
                            string objServer,
                            string config)
        {
            Type[] paramTypes = { typeof(string), typeof(string), typeof(NetworkCredential), typeof(string), typeof(string), typeof(string), typeof(string) };
            Invoke(paramTypes, "LogonAs", new object[] { user, domain, proxyCreds, company, language, objServer, config });
        }

        public bool Logoff() => (bool)Invoke("Logoff");

        public void Dispose() => Invoke("Dispose");

        public AxaptaRecord CreateAxaptaRecord(string recordName)
        {
            Type[] paramTypes = { typeof(string) };
            // The connector returns its own record object, which is wrapped so that field access
            // also goes through reflection.
            return new AxaptaRecord(Invoke(paramTypes, "CreateAxaptaRecord", recordName));
        }

        /// <summary>
        /// Callers pair TTSBegin with either TTSCommit or TTSAbort around each update, as the
        /// down-sync class does.
        /// </summary>
        public void TTSBegin() => Invoke("TTSBegin");

        public void TTSCommit() => Invoke("TTSCommit");

        public void TTSAbort() => Invoke("TTSAbort");

        public object CallStaticRecordMethod(string recordName, string methodName)
        {
            Type[] paramTypes = { typeof(string), typeof(string) };
            return Invoke(paramTypes, "CallStaticRecordMethod", recordName, methodName);
        }

        public object CallStaticRecordMethod(string recordName, string methodName, params object[] args)
        {
            // The extra arguments are passed as one object[] element, matching the
            // typeof(object[]) entry in the type array.
            Type[] paramTypes = { typeof(string), typeof(string), typeof(object[]) };
            return Invoke(paramTypes, "CallStaticRecordMethod", recordName, methodName, args);
        }

        public void ExecuteStmt(string statement, params AxaptaRecord[] paramsList)
        {
            // The connector's ExecuteStmt expects an array typed to its own record class, so an
            // object[] would not match. A typed array is created and filled with the unwrapped
            // inner records in order. Example: two wrappers become a length-2 connector record
            // array whose items %1 and %2 refer to in the statement.
            Type[] paramTypes = { typeof(string), BCLoader.AxaptaRecordType.MakeArrayType() };
            var param = Array.CreateInstance(BCLoader.AxaptaRecordType, paramsList.Length);
            paramsList.Select(p => p.InnerClass).ToArray().CopyTo(param, 0);
            Invoke(paramTypes, "ExecuteStmt", statement, param);
        }

        /// <summary>
        /// The field initializer runs for every new Axapta, which loads the assembly on first use
        /// and creates a connector session object before any method is called.
        /// </summary>
        private object InnerClass = BCLoader.GetAxaptaObject();
    }


    /// <summary>
    /// Holds one connector record object; InnerClass is public so Axapta.ExecuteStmt can unwrap it.
    /// </summary>
    public class AxaptaRecord : IDisposable
    {
        public readonly object InnerClass;

        private object Invoke(string methodName, params object[] param) =>
            (BCLoader.AxaptaRecordType).GetMethod(methodName).Invoke(InnerClass, param);

        private object Invoke(Type[] paramTypes, string methodName, params object[] param) =>
            (BCLoader.AxaptaRecordType).GetMethod(methodName, paramTypes).Invoke(InnerClass, param);

        public AxaptaRecord(object InnerAxaptaRecord) => InnerClass = InnerAxaptaRecord;

        public bool Found { get => (bool)BCLoader.AxaptaRecordType.GetProperty("Found").GetValue(InnerClass); }

        //Member Methods
        //==============================================
        public void Dispose() => Invoke("Dispose");

        /// <summary>
        /// The statement runs against this record alone, with %1 standing for its table; afterwards
        /// Found and the field values reflect the first matching row.
        /// </summary>
        public void ExecuteStmt(string statement) => Invoke("ExecuteStmt", statement);

        /// <summary>
        /// Returns the raw boxed value; callers cast it or use "as long?", which gives null when
        /// the value is not a boxed long.
        /// </summary>
        public object get_Field(string fieldName)
        {
            Type[] paramTypes = { typeof(string) };
            return Invoke(paramTypes, "get_Field", fieldName);
        }

        public void set_Field(string fieldName, object value)
        {
            Type[] paramTypes = { typeof(string), typeof(object) };
            Invoke(paramTypes, "set_Field", fieldName, value);
        }

        public void Insert() => Invoke("Insert");

        public object Call(string methodName, object param1)
        {
            Type[] paramTypes = { typeof(string), typeof(object) };
            return Invoke(paramTypes, "Call", methodName, param1);
        }

        public void Update() => Invoke("Update");

        /// <summary>
        /// Moves to the next row of the last select; callers loop while Found is true.
        /// </summary>
        public bool Next() => (bool)Invoke("Next");

        public void Delete() => Invoke("Delete");
    }

    //=============================================================
    // Dynamically load Assembly
    //=============================================================
    public static class BCLoader
    {
        /// <summary>
        /// Lazily filled caches shared by all wrappers for the life of the process.
        /// </summary>
        private static Assembly _bcAssembly = null;
        private static Type _AxaptaType = null,
                            _AxaptaRecordType = null;

        private static Assembly bcAssembly
        {
            get
            {
                if (_bcAssembly == null)
                {
                    // Assembly.LoadFrom throws on first access if the connector is not installed
                    // at this path.
                    _bcAssembly = Assembly.LoadFrom(@"C:/Program Files (x86)/Microsoft Dynamics AX/60/Client/Bin/Microsoft.Dynamics.BusinessConnectorNet.dll");
                }
                return _bcAssembly;
            }
        }

        public static Type AxaptaType
        {
            get
            {
                if (_AxaptaType == null)
                {
                    // GetType returns null for an unknown type name, which leaves the cache empty,
                    // so the lookup is tried again on the next access.
                    _AxaptaType = bcAssembly.GetType("Microsoft.Dynamics.BusinessConnectorNet.Axapta");
                }
                return _AxaptaType;
            }
        }

        public static Type AxaptaRecordType
        {
            get
            {
                if (_AxaptaRecordType == null)
                {
                    _AxaptaRecordType = bcAssembly.GetType("Microsoft.Dynamics.BusinessConnectorNet.AxaptaRecord");
                }
                return _AxaptaRecordType;
            }
        }

        //******************* Get Axapta Objects *************************
        internal static object GetAxaptaObject() => Activator.CreateInstance(AxaptaType);
    }
}
