public sealed class AccountRecord
{
	public string UserName = null;

	public string Password = null;

	public string ConfirmPassword = null;

	public string Pin = null;

	public bool IsActive = false;

	public string Email = null;

	public string Phone = null;

	public string Address = null;

	public string City = null;

	public string PostalCode = null;

	public string Country = null;

	public string SecurityAnswer = null;

	public string Nickname = null;

	public string Notes = null;
}
