<?xml version="1.0" encoding="utf-8"?>
<!-- Turns the championship document that Export.Xml writes into an HTML page. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
    <xsl:output method="html" indent="yes" />

    <xsl:template match="/*">
        <html>
            <head>
                <title><xsl:value-of select="DriversChampionship/@Name" /></title>
            </head>
            <body>
                <h1><xsl:value-of select="DriversChampionship/@Name" /></h1>
                <h2>Drivers Championship</h2>
                <table border="1">
                    <tr><th>Position</th><th>Driver</th><th>Team</th><th>Points</th></tr>
                    <xsl:for-each select="DriversChampionship/Result">
                        <tr>
                            <td><xsl:value-of select="@Position" /></td>
                            <td><xsl:value-of select="@Name" /></td>
                            <td><xsl:value-of select="@Team" /></td>
                            <td><xsl:value-of select="@Points" /></td>
                        </tr>
                    </xsl:for-each>
                </table>
                <h2>Teams Championship</h2>
                <table border="1">
                    <tr><th>Position</th><th>Team</th><th>Points</th></tr>
                    <xsl:for-each select="TeamsChampionship/Result">
                        <tr>
                            <td><xsl:value-of select="@Position" /></td>
                            <td><xsl:value-of select="@Name" /></td>
                            <td><xsl:value-of select="@Points" /></td>
                        </tr>
                    </xsl:for-each>
                </table>
                <h2>Race Results</h2>
                <xsl:for-each select="Replays/Replay">
                    <h3><xsl:value-of select="@Name" /> - <xsl:value-of select="FullTrackName" /> - <xsl:value-of select="Laps" /> laps</h3>
                    <table border="1">
                        <tr><th>Position</th><th>Driver</th><th>Car</th><th>Team</th><th>Time</th><th>Best Lap</th></tr>
                        <xsl:for-each select="Drivers/Driver">
                            <tr>
                                <td><xsl:value-of select="FinalPosition" /></td>
                                <td><xsl:value-of select="PlayerName" /></td>
                                <td><xsl:value-of select="Car" /></td>
                                <td><xsl:value-of select="TeamName" /></td>
                                <td><xsl:value-of select="RaceTime" /></td>
                                <td><xsl:value-of select="BestLapTime" /></td>
                            </tr>
                        </xsl:for-each>
                    </table>
                </xsl:for-each>
            </body>
        </html>
    </xsl:template>
</xsl:stylesheet>
