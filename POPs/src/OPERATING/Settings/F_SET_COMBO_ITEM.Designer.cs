namespace POPs.OPERATING.Settings
{
}
