namespace ElviZa.DAL
{
}
