# Stand-in for the Get-MSIFileInformation.ps1 script that MSICodeviewer runs beside itself:
# writes the Value of the row named -Property in the MSI file's Property table, read by msitools' msiinfo.
param([string]$Path, [string]$Property)

# msiinfo exports the table tab-separated, after three header lines; a file that isn't an MSI database gives nothing.
# $Path is quoted so that PowerShell hands it on as it is, with no wildcard matching.
foreach ($row in & msiinfo export "$Path" Property 2>$null | Select-Object -Skip 3) {
    $name, $value = $row.TrimEnd("`r") -split "`t", 2
    if ($name -eq $Property) {
        $value
    }
}
