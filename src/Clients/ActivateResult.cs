/*
 * Carries the outcome of an activation: a status code, a message, a user login and an optional
 * password, filled by either constructor.
 */
using System;

namespace Renrilix.Models.Clients
{
    public class ActivateResult
    {
        public Int32 status { get; set; }

        public String msg { get; set; }

        public String userLogin { get; set; }

        public String pwd { get; set; }

        public ActivateResult()
        { }

        public ActivateResult(Int32 st, String m, String login, String _pwd = null)
        {
            status = st;
            msg = m;
            userLogin = login;
            pwd = _pwd;
        }
    }
}
