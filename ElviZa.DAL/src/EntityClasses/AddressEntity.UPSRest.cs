namespace ElviZa.DAL.EntityClasses
{
    public partial class AddressEntity
    {
        /// <summary>
        /// The receiver's first and last name (UPSRestConnector).
        /// </summary>
        public string RecipientName
        {
            get { return (this.Firstname + " " + this.Name).Trim(); }
        }
    }
}
