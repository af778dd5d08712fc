using System;

namespace SISTEMA_DE_VENTAS.Clases
{
    /// <summary>
    /// Cifrado de la licencia. Su algoritmo y su clave no forman parte del código fuente, así que
    /// no descifra nada: toda licencia se rechaza.
    /// </summary>
    internal static class ClsStringCipher
    {
        public static string Decrypt(string cipherText, string passPhrase)
        {
            throw new NotSupportedException("El descifrado de la licencia no está disponible.");
        }
    }
}
