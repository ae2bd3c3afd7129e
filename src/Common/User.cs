// Stand-in for the signed-in user: no sign-in is rebuilt. Current is the user
// who runs the program, and his signature (Podpis) is his login name.
using System;

namespace Lormebex.Common
{
  public class User
  {
    public static User Current = new User();
    public string Podpis = Environment.UserName;
  }
}
