/*
 * Carries two freely settable strings, method and data, with no logic.
 */
using System;

namespace WelvoRix
{
    class ThreadInfo
    {
        public String method { get; set; }
        public String data { get; set; }
    }
}
