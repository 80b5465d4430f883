/*
 * Keeps sign-in results in one process-wide dictionary keyed by session id, so a result saved
 * during one request can be read back by a later request for that session. Every access locks the
 * dictionary itself. HasResult also logs its call, its answer and the current keys to a file, and
 * answers false on any exception.
 */
using System;
using System.Collections.Generic;
using System.IO;



namespace EntraIDMSConPKCEE
{
    public static class AuthMemoryStore
    {
        /// <summary>
        /// Shared by all callers and also serves as the lock object; keys compare as case-sensitive
        /// ordinal strings.
        /// </summary>
        private static readonly Dictionary<string, AuthResult> _store = new Dictionary<string, AuthResult>();

        public static void Save(string sessionId, AuthResult result)
        {
            lock (_store)
            {
                // Assigning through the indexer replaces an earlier result for the same session
                // instead of throwing on the duplicate key.
                _store[sessionId] = result;
            }
        }

        public static AuthResult Get(string sessionId)
        {
            lock (_store)
            {
                // An unknown session yields null rather than an exception.
                return _store.TryGetValue(sessionId, out var result) ? result : null;
            }
        }

        public static Dictionary<string, AuthResult> GetAll()
        {
            lock (_store)
            {
                // Devuelve una copia del diccionario para evitar modificaciones externas
                return new Dictionary<string, AuthResult>(_store);
            }
        }

        public static bool HasResult(string sessionId)
        {
            try
            {
                LogToFile($"HasResult llamado con sessionId: {sessionId}");

                lock (_store)
                {
                    bool exists = _store.ContainsKey(sessionId);
                    LogToFile($"HasResult devuelve: {exists}");

                    // Called while the lock is held, so enumerating the keys cannot race with
                    // Save.
                    LogAuthMemoryStore(); // Registrar el contenido del diccionario
                    return exists;
                }
            }
            catch (Exception ex)
            {
                LogToFile($"Error en HasResult: {ex.Message}");
                // Any failure, including a null sessionId rejected by ContainsKey, is reported as
                // no result.
                return false;
            }
        }

        private static void LogAuthMemoryStore()
        {
            LogToFile("Contenido de AuthMemoryStore:");
            foreach (var key in _store.Keys)
            {
                LogToFile($"Clave: {key}");
            }
        }

        private static void LogToFile(string message)
        {
            try
            {
                // Define the log file path (change this as needed)
                string logFilePath = @"C:\logs\app.log"; // Cambia esto según las ubicaciones en IIS

                // Ensure the directory exists
                Directory.CreateDirectory(Path.GetDirectoryName(logFilePath));

                // AppendText creates the file if it is missing, and the using block closes it
                // after each message.
                using (StreamWriter writer = File.AppendText(logFilePath))
                {
                    writer.WriteLine($"{DateTime.Now}: {message}");
                }
            }
            catch (Exception ex)
            {
                // Fallback in case logging fails
                Console.WriteLine($"Error al escribir en el log: {ex.Message}");
            }
        }

    }
}
