using ElviZa.BLL.Managers;
using System.Collections.Generic;

namespace ElviZa.Helpers
{
    /// <summary>
    /// a struct to hold a paar of control identifiers with a user permission and right
    /// <para>
    /// The Permission and Right show the corelation to be deactivated if
    /// the user doesnt have the right. e.g.
    /// if we have a restriction like AppUsersPermissions.Nr01_LotterieStart / AppUsersAccessRight.None
    /// the corelating permission of the user has to be of the same degree
    /// </para>
    /// </summary>
    public class ControlIdentPermissionRightPair
    {
        /// <summary>
        /// Pairs a control identifier with the permission and right it is checked against.
        /// </summary>
        public ControlIdentPermissionRightPair(string x_ControlIdentifier, AppUsersPermissions x_Permissions, AppUsersAccessRight x_Right)
        {
            this.ControlIdentifier = x_ControlIdentifier;
            this.Permission = x_Permissions;
            this.Right = x_Right;
        }
        /// <summary>
        /// ControlIdentifier of the toolmenu or control
        /// </summary>
        public string ControlIdentifier { get; set; }

        /// <summary>
        /// the permission of that control or tool
        /// </summary>
        public AppUsersPermissions Permission { get; set; }

        /// <summary>
        /// the abbility to do something
        /// </summary>
        public AppUsersAccessRight Right { get; set; }

        /// <summary>
        /// Example output: "btnStart -- AccessToAuctionStudio: None".
        /// </summary>
        public override string ToString()
        {
            return this.ControlIdentifier + " -- " + this.Permission + ": " + this.Right;
        }
    }
    /// <summary>
    /// A List of permissions with corelation to a tool identifier
    /// </summary>
    public class AppUserPermissionRestrictionsCollection : List<ControlIdentPermissionRightPair>
    {
        /// <summary>
        /// Adds one pair per identifier, all with the same permission and right. An empty
        /// identifier list adds nothing.
        /// </summary>
        public void Add(AppUsersPermissions x_Permissions, AppUsersAccessRight x_Right, params string[] x_ControlIdentifiers)
        {
            foreach (string ident in x_ControlIdentifiers)
            {
                this.Add(new ControlIdentPermissionRightPair(ident, x_Permissions, x_Right));
            }
        }
    }
}
