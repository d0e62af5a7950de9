/*
 * Names the four HTTP request methods GET, POST, PUT and DELETE as enum values.
 */
namespace Quatetro
{
    public enum httpVerb
    {
        /// <summary>
        /// Values count up from zero in the order declared, so GET is 0.
        /// </summary>
        GET,
        POST,
        PUT,
        DELETE
    }
}
